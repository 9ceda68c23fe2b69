/*
 * Builds a request carrying a day and a recharge value, serializes it with protobuf into the
 * packet stream and returns the packet tagged Opcode 22, Subcode 49.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1631_FetchDRAward : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int day, int recharge)
    {

        var send_data = new ixvetec.C_FetchDRAward.data();
        send_data.day = day;
        send_data.recharge = recharge;

        var packet = new make_C1631_FetchDRAward();

        // Both codes match the hex digits in the class name: 0x16 is 22 and 0x31 is 49.
        packet.Opcode = 22;
        packet.Subcode = 49;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_FetchDRAward.data");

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
