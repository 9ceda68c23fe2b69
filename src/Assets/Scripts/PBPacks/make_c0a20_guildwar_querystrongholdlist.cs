/*
 * Produces the opcode 10, subcode 0x20 packet from a message left at its defaults, in a fixed
 * order: build the message, record its debug text, then serialize it into the packet's stream.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a20_GuildWar_QueryStrongHoldList : NetworkPacket
{
    public static NetworkPacket Make()
    {
        ixvetec.C_GuildWar_QueryStrongHoldList.data data = new ixvetec.C_GuildWar_QueryStrongHoldList.data();
        NetworkPacket packet = new make_C0a20_GuildWar_QueryStrongHoldList();
        packet.Opcode = 10;
        packet.Subcode = 0x20;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_QueryStrongHoldList.data");
        try
        {
            // Errors here are caught without a trace, and the packet is still returned.
            Serializer.Serialize<ixvetec.C_GuildWar_QueryStrongHoldList.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
