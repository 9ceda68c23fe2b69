/*
 * Builds a request naming a card and an index, serialized with protobuf into a packet with Opcode
 * 22, Subcode 4.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1604_RemoveGemBySignet : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(long cardSid, int index)
    {

        var send_data = new ixvetec.C_RemoveGemBySignet.data();
        send_data.cardSid = cardSid;
        // index is set as given; no range check happens here.
        send_data.index = index;
        var packet = new make_C1604_RemoveGemBySignet();

        packet.Opcode = 22;
        packet.Subcode = 4;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_RemoveGemBySignet.data");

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
