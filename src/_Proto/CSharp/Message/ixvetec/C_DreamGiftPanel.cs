/*
 * Make stores optionColName in a new data object, stamps a packet of this class with its opcode
 * pair and writes the protobuf encoding of the data into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 梦想礼包面板
/// </summary>
public class make_C0cfb_DreamGiftPanel : CrystalNetClient.NetworkPacket
{
    public make_C0cfb_DreamGiftPanel()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            string optionColName)
    {
        ixvetec.C_DreamGiftPanel.data data = new ixvetec.C_DreamGiftPanel.data();
        // The string is passed through as given, without any null check.
        data.optionColName = optionColName;

        CrystalNetClient.NetworkPacket packet = new make_C0cfb_DreamGiftPanel();
        // 12 and 251 match the hex pairs 0c and fb.
        packet.Opcode = 12;
        packet.Subcode = 251;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_DreamGiftPanel.data");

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
