/*
 * Returns a packet whose protobuf payload comes from an empty request message, tagged Opcode 22,
 * Subcode 2.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1602_GetGemInfo : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {

        var send_data = new ixvetec.C_GetGemInfo.data();
        var packet = new make_C1602_GetGemInfo();

        packet.Opcode = 22;
        packet.Subcode = 2;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetGemInfo.data");

        try
        {
            // If serialization fails the exception is dropped and the packet is still returned.
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }

}
