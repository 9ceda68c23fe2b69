/*
 * Make creates an empty data object, stamps a new packet of this class with its opcode pair,
 * records a debug dump and writes the protobuf encoding into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 请求赛事详细信息
/// </summary>
public class make_C1013_QueryGuildInfo : CrystalNetClient.NetworkPacket
{
    public make_C1013_QueryGuildInfo()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_QueryGuildInfo.data data = new ixvetec.C_QueryGuildInfo.data();

        CrystalNetClient.NetworkPacket packet = new make_C1013_QueryGuildInfo();
        // 16 and 19 are the hex pairs 10 and 13 in make_C1013.
        packet.Opcode = 16;
        packet.Subcode = 19;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_QueryGuildInfo.data");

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
