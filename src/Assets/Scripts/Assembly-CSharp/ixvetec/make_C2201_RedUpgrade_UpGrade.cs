/*
 * Builds the red upgrade speed-up request for one card: Make copies the card's sid into the
 * message and serializes it with protobuf into the packet's raw stream.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Speed up the red upgrade of a card
public class make_C2201_RedUpgrade_UpGrade : NetworkPacket
{
    public make_C2201_RedUpgrade_UpGrade():base()
    {
    }

    public static NetworkPacket Make(long cardSid)
    {
        ixvetec.C_RedUpgrade_UpGrade.data protocol_data = new ixvetec.C_RedUpgrade_UpGrade.data();
        protocol_data.cardSid = cardSid;

        NetworkPacket p = new make_C2201_RedUpgrade_UpGrade();
        p.Opcode = 34;
        // Opcode 34 is shared by the red upgrade requests, which are told apart by subcode: 1
        // here, 3 for fast, 4 for begin.
        p.Subcode = 1;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_RedUpgrade_UpGrade.data");
        try {
            Serializer.Serialize<ixvetec.C_RedUpgrade_UpGrade.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
