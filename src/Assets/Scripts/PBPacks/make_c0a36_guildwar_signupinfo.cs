/*
 * Copies an id into a protobuf message and returns it as the opcode 10, subcode 0x36 packet; the
 * 0x37 builder next to it takes the same single id.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a36_GuildWar_SignupInfo : NetworkPacket
{
    public static NetworkPacket Make(int id)
    {
        ixvetec.C_GuildWar_SignupInfo.data data = new ixvetec.C_GuildWar_SignupInfo.data();
        data.id = id;
        NetworkPacket packet = new make_C0a36_GuildWar_SignupInfo();
        packet.Opcode = 10;
        packet.Subcode = 0x36;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_SignupInfo.data");
        try
        {
            // A failed serialize is swallowed without notice, and the packet is returned.
            Serializer.Serialize<ixvetec.C_GuildWar_SignupInfo.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
