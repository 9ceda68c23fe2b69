/*
 * Make copies gid and count into a new data object, tags a packet of this class with opcode 12 and
 * subcode 161, and writes the protobuf encoding into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 集体采购界面 玩家点击购买
/// </summary>
public class make_C0ca1_GroupBuyingPurchase : CrystalNetClient.NetworkPacket
{
    public make_C0ca1_GroupBuyingPurchase()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int gid,
            int count)
    {
        ixvetec.C_GroupBuyingPurchase.data data = new ixvetec.C_GroupBuyingPurchase.data();
        data.gid = gid;
        // count is sent as given, so zero or negative values reach the server unchanged.
        data.count = count;

        CrystalNetClient.NetworkPacket packet = new make_C0ca1_GroupBuyingPurchase();
        // 12 and 161 match hex 0c and a1.
        packet.Opcode = 12;
        packet.Subcode = 161;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GroupBuyingPurchase.data");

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
