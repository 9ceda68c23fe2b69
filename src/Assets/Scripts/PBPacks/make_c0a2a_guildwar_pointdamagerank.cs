/*
 * Takes an id and returns an opcode 10 packet carrying it in a protobuf message; subcode 0x2a is
 * 42 in decimal.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a2a_GuildWar_PointDamageRank : NetworkPacket
{
    public static NetworkPacket Make(int id)
    {
        ixvetec.C_GuildWar_PointDamageRank.data data = new ixvetec.C_GuildWar_PointDamageRank.data();
        data.id = id;
        NetworkPacket packet = new make_C0a2a_GuildWar_PointDamageRank();
        packet.Opcode = 10;
        packet.Subcode = 0x2a;
        // The debug text is recorded before serialization, so it is present even if serialization
        // then fails.
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_PointDamageRank.data");
        try
        {
            Serializer.Serialize<ixvetec.C_GuildWar_PointDamageRank.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
