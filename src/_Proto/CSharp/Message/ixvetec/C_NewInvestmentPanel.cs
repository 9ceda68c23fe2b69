/*
 * Make builds a request with no arguments by serializing an empty data object into a new packet
 * tagged with its opcode pair, after logging a debug dump of the data.
 */
using ProtoBuf;

/// <summary>
/// 客户端请求 新投资界面数据
/// </summary>
public class make_C0cb5_NewInvestmentPanel : CrystalNetClient.NetworkPacket
{
    public make_C0cb5_NewInvestmentPanel()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_NewInvestmentPanel.data data = new ixvetec.C_NewInvestmentPanel.data();

        CrystalNetClient.NetworkPacket packet = new make_C0cb5_NewInvestmentPanel();
        // 12 and 181 are the hex pairs 0c and b5 in make_C0cb5.
        packet.Opcode = 12;
        packet.Subcode = 181;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_NewInvestmentPanel.data");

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
