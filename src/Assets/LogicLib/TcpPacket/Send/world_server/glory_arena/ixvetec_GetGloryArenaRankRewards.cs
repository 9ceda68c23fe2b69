using ixvetec;
using CrystalNetClient;
using MarsTask;

public class make_C1707_GetGloryArenaRankRewards : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {


        var send_data = new ixvetec.C_GetGloryArenaRankRewards.data();
        var packet = new make_C1707_GetGloryArenaRankRewards();

        packet.Opcode = (ushort)23;
        packet.Subcode = (ushort)7;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetGloryArenaRankRewards.data");

        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }
}
