/*
 * Turns an id into an opcode 10, subcode 0x24 packet: the id goes into the protobuf message, the
 * message is recorded as debug text, and it is then serialized into RawDataStream.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a24_GuildWar_QueryPointTeamList : NetworkPacket
{
    public static NetworkPacket Make(int id)
    {
        ixvetec.C_GuildWar_QueryPointTeamList.data data = new ixvetec.C_GuildWar_QueryPointTeamList.data();
        // The id is passed through as given, with no range check here.
        data.id = id;
        NetworkPacket packet = new make_C0a24_GuildWar_QueryPointTeamList();
        packet.Opcode = 10;
        packet.Subcode = 0x24;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_QueryPointTeamList.data");
        try
        {
            Serializer.Serialize<ixvetec.C_GuildWar_QueryPointTeamList.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
