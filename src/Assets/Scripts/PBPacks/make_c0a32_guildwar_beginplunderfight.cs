/*
 * Carries an id in an opcode 10 packet; the subcode is written in decimal as 50, which is 0x32 and
 * matches the 0a32 in the class name.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a32_GuildWar_BeginPlunderFight : NetworkPacket
{
    public static NetworkPacket Make(int id)
    {
        ixvetec.C_GuildWar_BeginPlunderFight.data data = new ixvetec.C_GuildWar_BeginPlunderFight.data();
        data.id = id;
        NetworkPacket packet = new make_C0a32_GuildWar_BeginPlunderFight();
        packet.Opcode = 10;
        packet.Subcode = 50;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_BeginPlunderFight.data");
        try
        {
            // Caught exceptions are discarded, so a failed serialize still yields a packet.
            Serializer.Serialize<ixvetec.C_GuildWar_BeginPlunderFight.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
