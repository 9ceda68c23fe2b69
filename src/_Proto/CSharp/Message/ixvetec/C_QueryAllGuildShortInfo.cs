/*
 * Make builds a request with no arguments: an empty data object gets a debug dump and is
 * serialized with protobuf-net into a new packet stamped with opcode 16 and subcode 1.
 */
using ProtoBuf;

/// <summary>
/// 请求所有赛事简略信息
/// </summary>
public class make_C1001_QueryAllGuildShortInfo : CrystalNetClient.NetworkPacket
{
    public make_C1001_QueryAllGuildShortInfo()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_QueryAllGuildShortInfo.data data = new ixvetec.C_QueryAllGuildShortInfo.data();

        CrystalNetClient.NetworkPacket packet = new make_C1001_QueryAllGuildShortInfo();
        // 16 and 1 come from the hex pairs 10 and 01 in the type name.
        packet.Opcode = 16;
        packet.Subcode = 1;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_QueryAllGuildShortInfo.data");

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
