/*
 * Returns a packet tagged Opcode 21, Subcode 36 for an empty request message serialized with
 * protobuf.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1524_JinBiaoSaiAutoFightDetail : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {
        var send_data = new ixvetec.C_JinBiaoSaiAutoFightDetail.data();
        var packet = new make_C1524_JinBiaoSaiAutoFightDetail();

        packet.Opcode = 21;
        packet.Subcode = 36;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_JinBiaoSaiAutoFightDetail.data");

        try
        {
            // If Serialize throws, the exception is dropped and the packet is still returned.
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }

}
