/*
 * Builds the arena rankings request: an empty message under opcode 33 and subcode 8.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request arena rankings
public class make_C2108_Balance_RankInfo : NetworkPacket
{
    public make_C2108_Balance_RankInfo():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_Balance_RankInfo.data protocol_data = new ixvetec.C_Balance_RankInfo.data();

        NetworkPacket p = new make_C2108_Balance_RankInfo();
        p.Opcode = 33;
        // Subcode 8 is 0x08, so the codes read as the class name's 2108.
        p.Subcode = 8;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_RankInfo.data");
        try {
            // Only the empty message is serialized into the packet.
            Serializer.Serialize<ixvetec.C_Balance_RankInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
