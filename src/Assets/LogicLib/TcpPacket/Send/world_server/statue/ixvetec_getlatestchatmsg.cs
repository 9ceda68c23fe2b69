using ixvetec;
using CrystalNetClient;
using MarsTask;


//获取最新的聊天消息



public class make_C1715_GetLatestChatMsg : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        C_GetLatestChatMsg.data send_data = new C_GetLatestChatMsg.data();

        make_C1715_GetLatestChatMsg packet = new make_C1715_GetLatestChatMsg();
        packet.Opcode = (ushort)23;
        packet.Subcode = (ushort)21;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetLatestChatMsg.data");
        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch { }

        return packet;
    }
}
