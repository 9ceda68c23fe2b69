/*
 * Builds a request from serverid, cid and teamIndex, serialized with protobuf into a packet
 * carrying Opcode 21, Subcode 34.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1522_JinBiaoSaiTeamInfo : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int serverid, int cid, int teamIndex)
    {

        var send_data = new ixvetec.C_JinBiaoSaiTeamInfo.data();
        send_data.serverid = serverid;
        send_data.cid = cid;
        send_data.teamIndex = teamIndex;
        var packet = new make_C1522_JinBiaoSaiTeamInfo();

        packet.Opcode = 21;
        // Subcode 34 is 0x22, the last two hex digits of C1522.
        packet.Subcode = 34;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_JinBiaoSaiTeamInfo.data");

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
