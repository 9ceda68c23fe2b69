/*
 * Builds a request from a cid and an isFight flag, serialized with protobuf into a packet with
 * Opcode 21, Subcode 33.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1521_JinBiaoSaiAutoFight : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(long cid, bool isFight)
    {


        var send_data = new ixvetec.C_JinBiaoSaiAutoFight.data();
        send_data.cid = cid;
        send_data.isFight = isFight;
        var packet = new make_C1521_JinBiaoSaiAutoFight();

        // Opcode 21 is shared by the jin_biao_sai packets in this set; 33 is 0x21 from C1521.
        packet.Opcode = 21;
        packet.Subcode = 33;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_JinBiaoSaiAutoFight.data");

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
