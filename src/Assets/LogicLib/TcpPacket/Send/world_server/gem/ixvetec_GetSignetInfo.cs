/*
 * Returns a packet built from an empty request message, serialized with protobuf and tagged Opcode
 * 22, Subcode 1.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1601_GetSignetInfo : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {


        var send_data = new ixvetec.C_GetSignetInfo.data();
        var packet = new make_C1601_GetSignetInfo();

        // The message carries no data, so Opcode 22 with Subcode 1 is what distinguishes this
        // request.
        packet.Opcode = 22;
        packet.Subcode = 1;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetSignetInfo.data");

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
