/*
 * Builds a request identifying a defender by defenderSid, defenderCid and defenderRank, serialized
 * with protobuf into a packet with Opcode 23, Subcode 11.
 */
using ixvetec;
using CrystalNetClient;

public class make_C170b_BeginGloryArenaFight : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int defenderSid, long defenderCid, int defenderRank)
    {

        var send_data = new ixvetec.C_BeginGloryArenaFight.data();
        send_data.defenderSid = defenderSid;
        send_data.defenderCid = defenderCid;
        send_data.defenderRank = defenderRank;
        var packet = new make_C170b_BeginGloryArenaFight();

        // Opcode 23 covers this set's glory-arena and statue packets; Subcode 11 is 0x0b from the
        // class suffix C170b.
        packet.Opcode = 23;
        packet.Subcode = 11;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_BeginGloryArenaFight.data");

        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }
}
