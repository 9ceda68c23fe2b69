/*
 * Make creates an empty data object, tags a new packet of this class with opcode 12 and subcode
 * 177, logs a debug dump and serializes the data into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 请求精彩活动数据
/// </summary>
public class make_C0cb1_WonderfulActivityPanel : CrystalNetClient.NetworkPacket
{
    public make_C0cb1_WonderfulActivityPanel()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_WonderfulActivityPanel.data data = new ixvetec.C_WonderfulActivityPanel.data();

        CrystalNetClient.NetworkPacket packet = new make_C0cb1_WonderfulActivityPanel();
        // 12 and 177 are the hex pairs 0c and b1 in make_C0cb1.
        packet.Opcode = 12;
        packet.Subcode = 177;
        // The type name is passed as a plain string literal, so renaming the data type leaves this
        // debug label unchanged.
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_WonderfulActivityPanel.data");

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
