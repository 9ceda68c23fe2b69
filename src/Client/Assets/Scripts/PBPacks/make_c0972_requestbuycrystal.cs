/*
 * Collects a goods id, two strings and two ints into one request message and returns it as the
 * opcode 9, subcode 0x72 packet.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0972_RequestBuyCrystal : NetworkPacket
{
    public static NetworkPacket Make(int goodsId, string appId, string zone, int activity, int amount)
    {
        ixvetec.C_RequestBuyCrystal.data data = new ixvetec.C_RequestBuyCrystal.data();
        data.goodsId = goodsId;
        data.appId = appId;
        data.zone = zone;
        data.activity = activity;
        // All five values are copied without validation, so an activity or amount of zero or less
        // reaches the message unchanged.
        data.amount = amount;
        NetworkPacket packet = new make_C0972_RequestBuyCrystal();
        packet.Opcode = 9;
        packet.Subcode = 0x72;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_RequestBuyCrystal.data");
        try
        {
            Serializer.Serialize<ixvetec.C_RequestBuyCrystal.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
