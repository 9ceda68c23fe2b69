/*
 * Make creates an empty data object, tags a new packet of this class with its opcode pair, logs a
 * debug dump and writes the protobuf encoding of the data into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 请求置顶奖励状态数据
/// </summary>
public class make_C0cb2_RequestConfRewardInfo : CrystalNetClient.NetworkPacket
{
    public make_C0cb2_RequestConfRewardInfo()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_RequestConfRewardInfo.data data = new ixvetec.C_RequestConfRewardInfo.data();

        CrystalNetClient.NetworkPacket packet = new make_C0cb2_RequestConfRewardInfo();
        // 12 and 178 are the hex pairs 0c and b2 in the type name.
        packet.Opcode = 12;
        packet.Subcode = 178;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_RequestConfRewardInfo.data");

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
