/*
 * Returns a packet with Opcode 21, Subcode 9 whose payload is an empty request message serialized
 * with protobuf.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1509_JinBiaoSaiNotifyGroupStatus : NetworkPacket
{

    public static CrystalNetClient.NetworkPacket Make()
    {

        var send_data = new ixvetec.C_JinBiaoSaiNotifyGroupStatus.data();
        var packet = new make_C1509_JinBiaoSaiNotifyGroupStatus();

        packet.Opcode = 21;
        packet.Subcode = 9;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_JinBiaoSaiNotifyGroupStatus.data");

        try
        {
            // A serialization exception is swallowed, so the method still returns the packet.
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }

}
