/*
 * Creates the opcode 9, subcode 0x7d packet from an order id, a type and a control code, field for
 * field the same as the 0x7c builder but serialized as its own message type.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C097D_MJCulturelandNotifyBuyCrystal : NetworkPacket
{
    public static NetworkPacket Make(string orderID, string type, string controlCode)
    {
        ixvetec.C_MJCulturelandNotifyBuyCrystal.data data = new ixvetec.C_MJCulturelandNotifyBuyCrystal.data();
        data.orderID = orderID;
        data.type = type;
        // The strings go in unchecked, so null or empty values reach the serializer as given.
        data.controlCode = controlCode;
        NetworkPacket packet = new make_C097D_MJCulturelandNotifyBuyCrystal();
        packet.Opcode = 9;
        packet.Subcode = 0x7d;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_MJCulturelandNotifyBuyCrystal.data");
        try
        {
            Serializer.Serialize<ixvetec.C_MJCulturelandNotifyBuyCrystal.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
