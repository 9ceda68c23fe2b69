/*
 * Make copies six values into a new data object, tags a packet of this class with opcode 12 and
 * subcode 252, records a debug dump and serializes the data with protobuf-net into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 梦想礼包购买仙晶
/// </summary>
public class make_C0cfc_DGRequestBuyCrystal : CrystalNetClient.NetworkPacket
{
    public make_C0cfc_DGRequestBuyCrystal()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int aId, 
            int goodsId, 
            string appId, 
            string zone, 
            int activity, 
            int amount)
    {
        ixvetec.C_DGRequestBuyCrystal.data data = new ixvetec.C_DGRequestBuyCrystal.data();
        // All six arguments are copied unchanged; the two strings, appId and zone, are not checked
        // for null or empty.
        data.aId = aId;
        data.goodsId = goodsId;
        data.appId = appId;
        data.zone = zone;
        data.activity = activity;
        data.amount = amount;

        CrystalNetClient.NetworkPacket packet = new make_C0cfc_DGRequestBuyCrystal();
        // 12 and 252 are the hex pairs 0c and fc in make_C0cfc.
        packet.Opcode = 12;
        packet.Subcode = 252;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_DGRequestBuyCrystal.data");

        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, data);
        }
        catch
        {

        }

        return packet;
    }

}
