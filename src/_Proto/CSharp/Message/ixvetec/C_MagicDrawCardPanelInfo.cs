/*
 * Make creates an empty data object, stamps a new packet of this class with opcode 12 and subcode
 * 192, records a debug dump and serializes the data into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 仙晶翻牌界面
/// </summary>
public class make_C0cc0_MagicDrawCardPanelInfo : CrystalNetClient.NetworkPacket
{
    public make_C0cc0_MagicDrawCardPanelInfo()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_MagicDrawCardPanelInfo.data data = new ixvetec.C_MagicDrawCardPanelInfo.data();

        CrystalNetClient.NetworkPacket packet = new make_C0cc0_MagicDrawCardPanelInfo();
        // 12 and 192 come from the hex pairs 0c and c0 in the class name.
        packet.Opcode = 12;
        packet.Subcode = 192;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_MagicDrawCardPanelInfo.data");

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
