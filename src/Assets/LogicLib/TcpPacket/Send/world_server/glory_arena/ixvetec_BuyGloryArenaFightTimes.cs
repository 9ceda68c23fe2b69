/*
 * Creates an empty request, serializes it with protobuf and returns it as a packet with Opcode 23,
 * Subcode 10.
 */
using ixvetec;
using CrystalNetClient;

public class make_C170a_BuyGloryArenaFightTimes : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {


        var send_data = new ixvetec.C_BuyGloryArenaFightTimes.data();
        var packet = new make_C170a_BuyGloryArenaFightTimes();

        packet.Opcode = 23;
        // Subcode 10 corresponds to the hex digit a at the end of C170a.
        packet.Subcode = 10;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_BuyGloryArenaFightTimes.data");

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
