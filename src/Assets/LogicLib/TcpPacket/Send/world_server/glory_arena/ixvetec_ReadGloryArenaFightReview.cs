/*
 * Builds a request from serverid, cid and a fightId, serialized with protobuf into a packet with
 * Opcode 23, Subcode 9.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1709_ReadGloryArenaFightReview : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int serverid, long cid, long fightId)
    {

        var send_data = new ixvetec.C_ReadGloryArenaFightReview.data();
        send_data.serverid = serverid;
        send_data.cid = cid;
        // All three ids are set before the packet is created, so the debug text below includes
        // each of them.
        send_data.fightId = fightId;
        var packet = new make_C1709_ReadGloryArenaFightReview();

        packet.Opcode = 23;
        packet.Subcode = 9;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_ReadGloryArenaFightReview.data");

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
