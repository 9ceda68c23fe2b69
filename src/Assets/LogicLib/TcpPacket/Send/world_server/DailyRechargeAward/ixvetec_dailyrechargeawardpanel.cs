/*
 * Builds a request message with no fields set, serializes it with protobuf into the packet stream
 * and returns the packet tagged Opcode 22, Subcode 48.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1630_DailyRechargeAwardPanel : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {

        var send_data = new ixvetec.C_DailyRechargeAwardPanel.data();
        var packet = new make_C1630_DailyRechargeAwardPanel();

        packet.Opcode = 22;
        packet.Subcode = 48;
        // The debug text is attached before serializing, so it is present even when Serialize
        // throws and the exception is discarded.
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_DailyRechargeAwardPanel.data");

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
