/*
 * Builds an empty protobuf request and returns it as a packet with Opcode 21, Subcode 20.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1514_JinBiaoSaiFetchReward : NetworkPacket
{

    public static CrystalNetClient.NetworkPacket Make()
    {

        var send_data = new ixvetec.C_JinBiaoSaiFetchReward.data();
        var packet = new make_C1514_JinBiaoSaiFetchReward();

        packet.Opcode = 21;
        // Subcode 20 is 0x14, the hex ending of C1514.
        packet.Subcode = 20;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_JinBiaoSaiFetchReward.data");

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
