/*
 * Make copies aid into a new data object, tags a packet of this class with opcode 13 and subcode
 * 6, and serializes the data into RawDataStream with protobuf-net.
 */
using ProtoBuf;

/// <summary>
/// 欧服腌制装备购买
/// </summary>
public class make_C0d06_EN_SaltEquipBuy : CrystalNetClient.NetworkPacket
{
    public make_C0d06_EN_SaltEquipBuy()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int aid)
    {
        ixvetec.C_EN_SaltEquipBuy.data data = new ixvetec.C_EN_SaltEquipBuy.data();
        data.aid = aid;

        CrystalNetClient.NetworkPacket packet = new make_C0d06_EN_SaltEquipBuy();
        // 13 and 6 are the hex pairs 0d and 06 in make_C0d06, unlike the opcode 12 used by most of
        // these packets.
        packet.Opcode = 13;
        packet.Subcode = 6;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_EN_SaltEquipBuy.data");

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
