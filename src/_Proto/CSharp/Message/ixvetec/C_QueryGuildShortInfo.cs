/*
 * Make copies name into a new data object, stamps a packet of this class with its opcode pair,
 * records a debug dump and writes the protobuf encoding into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 请求赛事简略信息
/// </summary>
public class make_C1002_QueryGuildShortInfo : CrystalNetClient.NetworkPacket
{
    public make_C1002_QueryGuildShortInfo()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            string name)
    {
        ixvetec.C_QueryGuildShortInfo.data data = new ixvetec.C_QueryGuildShortInfo.data();
        // The name string is stored as given, without a null or empty check.
        data.name = name;

        CrystalNetClient.NetworkPacket packet = new make_C1002_QueryGuildShortInfo();
        // 16 and 2 match hex 10 and 02.
        packet.Opcode = 16;
        packet.Subcode = 2;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_QueryGuildShortInfo.data");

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
