/*
 * Builds the opcode 10, subcode 0x31 packet from an id, one subcode above the 0x30 builder, using
 * the same order: fill the message, record the debug text, serialize.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a31_GuildWar_ExitPlunderPrepare : NetworkPacket
{
    public static NetworkPacket Make(int id)
    {
        ixvetec.C_GuildWar_ExitPlunderPrepare.data data = new ixvetec.C_GuildWar_ExitPlunderPrepare.data();
        data.id = id;
        NetworkPacket packet = new make_C0a31_GuildWar_ExitPlunderPrepare();
        packet.Opcode = 10;
        packet.Subcode = 0x31;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_ExitPlunderPrepare.data");
        try
        {
            // Failures here are caught and dropped, and the method still returns the packet.
            Serializer.Serialize<ixvetec.C_GuildWar_ExitPlunderPrepare.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
