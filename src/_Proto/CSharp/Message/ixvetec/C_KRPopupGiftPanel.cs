/*
 * Make builds a request with no arguments: an empty data object is dumped for debugging and
 * serialized into RawDataStream of a new packet stamped with its opcode pair.
 */
using ProtoBuf;

/// <summary>
/// 客户端请求 韩国弹窗礼包面板信息
/// </summary>
public class make_C0cf0_KRPopupGiftPanel : CrystalNetClient.NetworkPacket
{
    public make_C0cf0_KRPopupGiftPanel()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_KRPopupGiftPanel.data data = new ixvetec.C_KRPopupGiftPanel.data();

        CrystalNetClient.NetworkPacket packet = new make_C0cf0_KRPopupGiftPanel();
        // 12 and 240 match the hex pairs 0c and f0 in the type name.
        packet.Opcode = 12;
        packet.Subcode = 240;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_KRPopupGiftPanel.data");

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
