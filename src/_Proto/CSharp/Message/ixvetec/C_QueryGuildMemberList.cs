/*
 * Make creates an empty data object, tags a new packet of this class with opcode 16 and subcode
 * 24, logs a debug dump and serializes the data into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 请求赛事成员信息
/// </summary>
public class make_C1018_QueryGuildMemberList : CrystalNetClient.NetworkPacket
{
    public make_C1018_QueryGuildMemberList()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_QueryGuildMemberList.data data = new ixvetec.C_QueryGuildMemberList.data();

        CrystalNetClient.NetworkPacket packet = new make_C1018_QueryGuildMemberList();
        // 16 and 24 are the hex pairs 10 and 18 in make_C1018.
        packet.Opcode = 16;
        packet.Subcode = 24;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_QueryGuildMemberList.data");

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
