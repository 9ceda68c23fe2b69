/*
 * Builds an empty request, serializes it with protobuf and returns it as a packet with Opcode 21,
 * Subcode 22.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1516_JinBiaoSaiQuitRoom : NetworkPacket
{

    public static CrystalNetClient.NetworkPacket Make()
    {

        var send_data = new ixvetec.C_JinBiaoSaiQuitRoom.data();
        var packet = new make_C1516_JinBiaoSaiQuitRoom();

        packet.Opcode = 21;
        // Subcode 22 is 0x16, taken from the suffix of C1516.
        packet.Subcode = 22;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_JinBiaoSaiQuitRoom.data");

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
