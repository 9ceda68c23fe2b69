/*
 * Wraps an eStatueType value into a protobuf request and returns it as a packet with Opcode 23,
 * Subcode 22.
 */
using ixvetec;
using CrystalNetClient;


public class make_C1716_QueryStatueList : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int eStatueType)
    {
        var send_data = new ixvetec.C_QueryStatueList.data();
        send_data.eStatueType = eStatueType;

        var packet = new make_C1716_QueryStatueList();

        packet.Opcode = 23;
        // Subcode 22 is 0x16, matching the last hex digits of C1716.
        packet.Subcode = 22;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_QueryStatueList.data");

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
