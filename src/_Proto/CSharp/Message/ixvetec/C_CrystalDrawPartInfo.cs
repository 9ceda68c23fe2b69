/*
 * Make sends a request that has no arguments: an empty data object is given a debug dump and
 * serialized into RawDataStream of a new packet tagged with its opcode pair.
 */
using ProtoBuf;

/// <summary>
/// 请求水晶抽奖的时候 水晶之间的关系 比如：鬼谷子为老师 墨子为他的学生
/// </summary>
public class make_C0cac_CrystalDrawPartInfo : CrystalNetClient.NetworkPacket
{
    public make_C0cac_CrystalDrawPartInfo()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_CrystalDrawPartInfo.data data = new ixvetec.C_CrystalDrawPartInfo.data();

        CrystalNetClient.NetworkPacket packet = new make_C0cac_CrystalDrawPartInfo();
        // 12 and 172 are the hex pairs 0c and ac in make_C0cac.
        packet.Opcode = 12;
        packet.Subcode = 172;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_CrystalDrawPartInfo.data");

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
