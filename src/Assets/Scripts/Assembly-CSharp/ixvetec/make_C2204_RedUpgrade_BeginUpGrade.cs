/*
 * Builds the request that begins a card's red upgrade: Make fills the message's cardSid and
 * serializes it into the raw stream under opcode 34.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Begin the red upgrade of a card
public class make_C2204_RedUpgrade_BeginUpGrade : NetworkPacket
{
    public make_C2204_RedUpgrade_BeginUpGrade():base()
    {
    }

    public static NetworkPacket Make(long cardSid)
    {
        ixvetec.C_RedUpgrade_BeginUpGrade.data protocol_data = new ixvetec.C_RedUpgrade_BeginUpGrade.data();
        protocol_data.cardSid = cardSid;

        NetworkPacket p = new make_C2204_RedUpgrade_BeginUpGrade();
        p.Opcode = 34;
        // Subcode 4 sits beside 3 for the fast upgrade and 1 for the speed-up under the same
        // opcode.
        p.Subcode = 4;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_RedUpgrade_BeginUpGrade.data");
        try {
            Serializer.Serialize<ixvetec.C_RedUpgrade_BeginUpGrade.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
