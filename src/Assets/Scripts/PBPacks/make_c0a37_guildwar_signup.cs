/*
 * Wraps an id in the opcode 10, subcode 0x37 packet; protobuf-net serializes the message into
 * RawDataStream.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a37_GuildWar_Signup : NetworkPacket
{
    public static NetworkPacket Make(int id)
    {
        ixvetec.C_GuildWar_Signup.data data = new ixvetec.C_GuildWar_Signup.data();
        // The id is set before the debug dump, so the dump reflects this id.
        data.id = id;
        NetworkPacket packet = new make_C0a37_GuildWar_Signup();
        packet.Opcode = 10;
        packet.Subcode = 0x37;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_Signup.data");
        try
        {
            Serializer.Serialize<ixvetec.C_GuildWar_Signup.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
