/*
 * Builds a request from a serverid and cid, serialized with protobuf into a packet carrying Opcode
 * 23, Subcode 4.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1704_GloryArenaLike : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int serverid, long cid)
    {

        var send_data = new ixvetec.C_GloryArenaLike.data();
        send_data.serverid = serverid;
        send_data.cid = cid;
        var packet = new make_C1704_GloryArenaLike();

        packet.Opcode = 23;
        // Subcode 4 comes from the final hex digits 04 of C1704.
        packet.Subcode = 4;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GloryArenaLike.data");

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
