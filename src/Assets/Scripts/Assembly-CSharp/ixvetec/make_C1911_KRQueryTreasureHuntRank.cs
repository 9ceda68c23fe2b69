/*
 * Builds the treasure hunt rank query: an empty C_KRQueryTreasureHuntRank message serialized into
 * a new packet.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Query the treasure hunt rank list
public class make_C1911_KRQueryTreasureHuntRank : NetworkPacket
{
    public make_C1911_KRQueryTreasureHuntRank():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_KRQueryTreasureHuntRank.data protocol_data = new ixvetec.C_KRQueryTreasureHuntRank.data();

        NetworkPacket p = new make_C1911_KRQueryTreasureHuntRank();
        p.Opcode = 25;
        // Subcode 17 is 0x11, so with opcode 25 (0x19) the codes match the 1911 in the class name.
        p.Subcode = 17;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_KRQueryTreasureHuntRank.data");
        try {
            Serializer.Serialize<ixvetec.C_KRQueryTreasureHuntRank.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
