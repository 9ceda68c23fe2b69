/*
 * Builds an empty protobuf request and returns it as a packet with Opcode 23, Subcode 7.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1707_GetGloryArenaRankRewards : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {


        var send_data = new ixvetec.C_GetGloryArenaRankRewards.data();
        var packet = new make_C1707_GetGloryArenaRankRewards();

        packet.Opcode = 23;
        packet.Subcode = 7;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetGloryArenaRankRewards.data");

        try
        {
            // Any exception thrown while serializing is discarded and the packet is returned
            // anyway.
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }
}
