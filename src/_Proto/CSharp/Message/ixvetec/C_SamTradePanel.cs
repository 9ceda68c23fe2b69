/*
 * Make builds a request with no arguments by serializing an empty data object into a new packet
 * tagged with its opcode pair, after recording a debug dump.
 */
using ProtoBuf;

/// <summary>
/// 财神金银面板
/// </summary>
public class make_C0cf9_SamTradePanel : CrystalNetClient.NetworkPacket
{
    public make_C0cf9_SamTradePanel()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_SamTradePanel.data data = new ixvetec.C_SamTradePanel.data();

        CrystalNetClient.NetworkPacket packet = new make_C0cf9_SamTradePanel();
        // 12 and 249 are the hex pairs 0c and f9 in the class name.
        packet.Opcode = 12;
        packet.Subcode = 249;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_SamTradePanel.data");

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
