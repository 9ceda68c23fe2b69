/*
 * Make copies the long guildID into a new data object, tags a packet of this class with its opcode
 * pair, records a debug dump and writes the protobuf encoding into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 申请加入赛事
/// </summary>
public class make_C1012_RequestJoinGuild : CrystalNetClient.NetworkPacket
{
    public make_C1012_RequestJoinGuild()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            long guildID)
    {
        ixvetec.C_RequestJoinGuild.data data = new ixvetec.C_RequestJoinGuild.data();
        // The id is kept as a long throughout, with no check for zero or negative values.
        data.guildID = guildID;

        CrystalNetClient.NetworkPacket packet = new make_C1012_RequestJoinGuild();
        // 16 and 18 are the hex pairs 10 and 12.
        packet.Opcode = 16;
        packet.Subcode = 18;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_RequestJoinGuild.data");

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
