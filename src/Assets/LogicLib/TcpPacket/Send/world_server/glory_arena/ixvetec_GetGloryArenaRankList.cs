/*
 * Returns a packet tagged Opcode 23, Subcode 2 for an empty request message serialized with
 * protobuf.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1702_GetGloryArenaRankList : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {


        var send_data = new ixvetec.C_GetGloryArenaRankList.data();
        var packet = new make_C1702_GetGloryArenaRankList();

        packet.Opcode = 23;
        // With no fields set, the Opcode and Subcode pair is what marks this request apart from
        // the others.
        packet.Subcode = 2;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetGloryArenaRankList.data");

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
