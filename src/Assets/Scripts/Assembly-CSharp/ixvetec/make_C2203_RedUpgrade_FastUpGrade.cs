/*
 * Builds the request to finish a card's red upgrade at once. The card sid is the only field,
 * serialized with protobuf after the debug string is recorded.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Finish the red upgrade of a card at once
public class make_C2203_RedUpgrade_FastUpGrade : NetworkPacket
{
    public make_C2203_RedUpgrade_FastUpGrade():base()
    {
    }

    public static NetworkPacket Make(long cardSid)
    {
        ixvetec.C_RedUpgrade_FastUpGrade.data protocol_data = new ixvetec.C_RedUpgrade_FastUpGrade.data();
        // The sid is a long, so Program's send reads it from a JSON number word such as 42.
        protocol_data.cardSid = cardSid;

        NetworkPacket p = new make_C2203_RedUpgrade_FastUpGrade();
        p.Opcode = 34;
        p.Subcode = 3;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_RedUpgrade_FastUpGrade.data");
        try {
            Serializer.Serialize<ixvetec.C_RedUpgrade_FastUpGrade.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
