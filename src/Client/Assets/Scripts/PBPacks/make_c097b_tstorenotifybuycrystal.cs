/*
 * Builds the opcode 9, subcode 0x7b packet from a transaction id, an app id and receipt data, all
 * of them strings copied straight into the message.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C097B_TStoreNotifyBuyCrystal : NetworkPacket
{
    public static NetworkPacket Make(string txid, string appid, string receiptData)
    {
        ixvetec.C_TStoreNotifyBuyCrystal.data data = new ixvetec.C_TStoreNotifyBuyCrystal.data();
        data.txid = txid;
        data.appid = appid;
        data.receiptData = receiptData;
        NetworkPacket packet = new make_C097B_TStoreNotifyBuyCrystal();
        packet.Opcode = 9;
        packet.Subcode = 0x7b;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_TStoreNotifyBuyCrystal.data");
        try
        {
            // Errors during serialization are caught and dropped, and the packet goes back to the
            // caller regardless.
            Serializer.Serialize<ixvetec.C_TStoreNotifyBuyCrystal.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
