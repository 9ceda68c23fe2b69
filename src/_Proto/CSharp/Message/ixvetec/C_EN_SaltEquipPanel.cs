/*
 * Make builds a request with no arguments: an empty data object gets a debug dump and is
 * serialized into a new packet stamped with opcode 13 and subcode 5.
 */
using ProtoBuf;

/// <summary>
/// 欧服腌制装备界面
/// </summary>
public class make_C0d05_EN_SaltEquipPanel : CrystalNetClient.NetworkPacket
{
    public make_C0d05_EN_SaltEquipPanel()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_EN_SaltEquipPanel.data data = new ixvetec.C_EN_SaltEquipPanel.data();

        CrystalNetClient.NetworkPacket packet = new make_C0d05_EN_SaltEquipPanel();
        // 13 and 5 come from the hex pairs 0d and 05 in the class name.
        packet.Opcode = 13;
        packet.Subcode = 5;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_EN_SaltEquipPanel.data");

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
