/*
 * Wraps an order id, a signed-data string and a signature into the opcode 9, subcode 0x74 packet;
 * the builders for 0x79 to 0x7d follow the same string-only pattern.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0974_NotifyBuyCrystal : NetworkPacket
{
    public static NetworkPacket Make(string orderID, string signedData, string signature)
    {
        ixvetec.C_NotifyBuyCrystal.data data = new ixvetec.C_NotifyBuyCrystal.data();
        data.orderID = orderID;
        data.signedData = signedData;
        // The three strings are copied in as given, with no checks here.
        data.signature = signature;
        NetworkPacket packet = new make_C0974_NotifyBuyCrystal();
        packet.Opcode = 9;
        packet.Subcode = 0x74;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_NotifyBuyCrystal.data");
        try
        {
            // As in the other builders, an exception here is swallowed and the packet is returned.
            Serializer.Serialize<ixvetec.C_NotifyBuyCrystal.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
