/*
 * Creates a query message with no fields set and packs it into an opcode 10 packet whose subcode,
 * 0x10, matches the hex digits in the class name.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a10_GuildWar_QueryGuildWarInfo : NetworkPacket
{
    public static NetworkPacket Make()
    {
        ixvetec.C_GuildWar_QueryGuildWarInfo.data data = new ixvetec.C_GuildWar_QueryGuildWarInfo.data();
        NetworkPacket packet = new make_C0a10_GuildWar_QueryGuildWarInfo();
        packet.Opcode = 10;
        packet.Subcode = 0x10;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_QueryGuildWarInfo.data");
        try
        {
            // Any exception from protobuf-net is swallowed, so the returned packet does not tell
            // the caller whether serialization worked.
            Serializer.Serialize<ixvetec.C_GuildWar_QueryGuildWarInfo.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
