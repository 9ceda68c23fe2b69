/*
 * Make builds a request with no arguments by serializing an empty data object into RawDataStream
 * of a new packet tagged with its opcode pair.
 */
using ProtoBuf;

/// <summary>
/// 请求赛事日志
/// </summary>
public class make_C1019_QueryGuildLogList : CrystalNetClient.NetworkPacket
{
    public make_C1019_QueryGuildLogList()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_QueryGuildLogList.data data = new ixvetec.C_QueryGuildLogList.data();

        CrystalNetClient.NetworkPacket packet = new make_C1019_QueryGuildLogList();
        // Opcode 16 and Subcode 25 match the hex pairs 10 and 19 in the class name.
        packet.Opcode = 16;
        packet.Subcode = 25;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_QueryGuildLogList.data");

        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, data);
        }
        catch
        {

        }

        return packet;
    }

}
