/*
 * Wraps a groupNo into a protobuf request and returns it as a packet tagged Opcode 21, Subcode 23.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1517_JinBiaoSaiFightDetail : NetworkPacket
{

    public static CrystalNetClient.NetworkPacket Make(int groupNo)
    {

        var send_data = new ixvetec.C_JinBiaoSaiFightDetail.data();
        // groupNo is set as given; no check on its value happens here.
        send_data.groupNo = groupNo;
        var packet = new make_C1517_JinBiaoSaiFightDetail();

        packet.Opcode = 21;
        packet.Subcode = 23;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_JinBiaoSaiFightDetail.data");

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
