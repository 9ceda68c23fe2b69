/*
 * Builds a packet from a field-less request, tagged Opcode 23, Subcode 21, with its protobuf bytes
 * in RawDataStream.
 */
using ixvetec;
using CrystalNetClient;


//获取最新的聊天消息



public class make_C1715_GetLatestChatMsg : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_GetLatestChatMsg.data send_data = new ixvetec.C_GetLatestChatMsg.data();

        make_C1715_GetLatestChatMsg packet = new make_C1715_GetLatestChatMsg();
        packet.Opcode = 23;
        packet.Subcode = 21;
        // The debug string is attached before serializing, so it survives an exception that the
        // catch below drops.
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetLatestChatMsg.data");
        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch { }

        return packet;
    }
}
