/*
 * Creates the opcode 10, subcode 0x34 packet from a message left at its defaults and serializes it
 * straight into the packet's raw stream.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a34_GuildWar_PlayerRankList : NetworkPacket
{
    public static NetworkPacket Make()
    {
        ixvetec.C_GuildWar_PlayerRankList.data data = new ixvetec.C_GuildWar_PlayerRankList.data();
        NetworkPacket packet = new make_C0a34_GuildWar_PlayerRankList();
        packet.Opcode = 10;
        packet.Subcode = 0x34;
        // The debug text is built from the message and its type name, and it is set before any
        // bytes are written.
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_PlayerRankList.data");
        try
        {
            Serializer.Serialize<ixvetec.C_GuildWar_PlayerRankList.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
