/*
 * Make creates an empty data object, tags a new packet of this class with opcode 12 and subcode
 * 164, logs a debug dump and serializes the data into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 请求开服狂欢活动数据
/// </summary>
public class make_C0ca4_OpenServer7DaysPanel : CrystalNetClient.NetworkPacket
{
    public make_C0ca4_OpenServer7DaysPanel()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_OpenServer7DaysPanel.data data = new ixvetec.C_OpenServer7DaysPanel.data();

        CrystalNetClient.NetworkPacket packet = new make_C0ca4_OpenServer7DaysPanel();
        // 12 and 164 are the hex pairs 0c and a4 in make_C0ca4.
        packet.Opcode = 12;
        packet.Subcode = 164;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_OpenServer7DaysPanel.data");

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
