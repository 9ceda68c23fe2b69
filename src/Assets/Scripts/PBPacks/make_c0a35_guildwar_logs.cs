/*
 * Builds the opcode 10, subcode 0x35 packet from a message with no fields assigned and serializes
 * it with protobuf-net.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a35_GuildWar_Logs : NetworkPacket
{
    public static NetworkPacket Make()
    {
        ixvetec.C_GuildWar_Logs.data data = new ixvetec.C_GuildWar_Logs.data();
        NetworkPacket packet = new make_C0a35_GuildWar_Logs();
        packet.Opcode = 10;
        packet.Subcode = 0x35;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_Logs.data");
        try
        {
            // Exceptions are caught and ignored, so no error from serialization leaves this
            // method.
            Serializer.Serialize<ixvetec.C_GuildWar_Logs.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
