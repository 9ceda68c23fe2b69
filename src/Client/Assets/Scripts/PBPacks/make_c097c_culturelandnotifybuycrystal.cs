/*
 * Packs an order id, a type string and a control code into the opcode 9, subcode 0x7c packet; the
 * 0x7d builder puts the same three strings into a message type of a different name.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C097C_CulturelandNotifyBuyCrystal : NetworkPacket
{
    public static NetworkPacket Make(string orderID, string type, string controlCode)
    {
        ixvetec.C_CulturelandNotifyBuyCrystal.data data = new ixvetec.C_CulturelandNotifyBuyCrystal.data();
        data.orderID = orderID;
        data.type = type;
        data.controlCode = controlCode;
        NetworkPacket packet = new make_C097C_CulturelandNotifyBuyCrystal();
        packet.Opcode = 9;
        packet.Subcode = 0x7c;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_CulturelandNotifyBuyCrystal.data");
        try
        {
            // Exceptions here are ignored, and the packet is returned with whatever its stream
            // holds.
            Serializer.Serialize<ixvetec.C_CulturelandNotifyBuyCrystal.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
