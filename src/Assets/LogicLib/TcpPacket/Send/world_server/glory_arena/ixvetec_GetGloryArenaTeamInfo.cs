/*
 * Builds a request from serverid, cid and teamIndex, serialized with protobuf into a packet with
 * Opcode 23, Subcode 3.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1703_GetGloryArenaTeamInfo : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int serverid, long cid, int teamIndex)
    {

        var send_data = new ixvetec.C_GetGloryArenaTeamInfo.data();
        send_data.serverid = serverid;
        send_data.cid = cid;
        // teamIndex is sent as given; no range check is done here.
        send_data.teamIndex = teamIndex;
        var packet = new make_C1703_GetGloryArenaTeamInfo();

        packet.Opcode = 23;
        packet.Subcode = 3;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetGloryArenaTeamInfo.data");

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
