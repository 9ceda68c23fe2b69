/*
 * Returns an opcode 10, subcode 0x33 packet holding a message on which no fields are set,
 * serialized into the packet's raw stream.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a33_GuildWar_GuildRankList : NetworkPacket
{
    public static NetworkPacket Make()
    {
        ixvetec.C_GuildWar_GuildRankList.data data = new ixvetec.C_GuildWar_GuildRankList.data();
        NetworkPacket packet = new make_C0a33_GuildWar_GuildRankList();
        packet.Opcode = 10;
        packet.Subcode = 0x33;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_GuildRankList.data");
        try
        {
            // If protobuf-net throws, the catch discards the exception and execution continues to
            // the return.
            Serializer.Serialize<ixvetec.C_GuildWar_GuildRankList.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
