/*
 * Packs an id into the message for opcode 10, subcode 0x30 and returns the packet; the 0x31 and
 * 0x32 builders beside it have the same single-id shape.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a30_GuildWar_EnterPlunderPrepare : NetworkPacket
{
    public static NetworkPacket Make(int id)
    {
        ixvetec.C_GuildWar_EnterPlunderPrepare.data data = new ixvetec.C_GuildWar_EnterPlunderPrepare.data();
        data.id = id;
        NetworkPacket packet = new make_C0a30_GuildWar_EnterPlunderPrepare();
        packet.Opcode = 10;
        packet.Subcode = 0x30;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_EnterPlunderPrepare.data");
        try
        {
            // A thrown exception is ignored, and the packet is returned with whatever the stream
            // holds at that point.
            Serializer.Serialize<ixvetec.C_GuildWar_EnterPlunderPrepare.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
