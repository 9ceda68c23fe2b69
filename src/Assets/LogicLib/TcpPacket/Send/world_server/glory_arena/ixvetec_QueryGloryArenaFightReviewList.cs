/*
 * Returns a packet for an empty request message, tagged Opcode 23, Subcode 8, with the protobuf
 * bytes in RawDataStream.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1708_QueryGloryArenaFightReviewList : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {

        var send_data = new ixvetec.C_QueryGloryArenaFightReviewList.data();
        var packet = new make_C1708_QueryGloryArenaFightReviewList();

        packet.Opcode = 23;
        packet.Subcode = 8;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_QueryGloryArenaFightReviewList.data");

        try
        {
            // Serialization errors are swallowed; the caller still gets the packet.
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }
}
