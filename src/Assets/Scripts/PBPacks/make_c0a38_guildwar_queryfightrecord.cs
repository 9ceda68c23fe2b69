/*
 * Produces an opcode 10, subcode 0x38 packet carrying one id, using the same create, fill,
 * describe and serialize sequence as the other builders.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a38_GuildWar_QueryFightRecord : NetworkPacket
{
    public static NetworkPacket Make(int id)
    {
        ixvetec.C_GuildWar_QueryFightRecord.data data = new ixvetec.C_GuildWar_QueryFightRecord.data();
        // There is no validation here: any int, including zero or a negative value, is written as
        // given.
        data.id = id;
        NetworkPacket packet = new make_C0a38_GuildWar_QueryFightRecord();
        packet.Opcode = 10;
        packet.Subcode = 0x38;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_QueryFightRecord.data");
        try
        {
            Serializer.Serialize<ixvetec.C_GuildWar_QueryFightRecord.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
