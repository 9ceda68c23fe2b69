/*
 * Make builds a request with no arguments: an empty data object gets a debug dump and is
 * serialized with protobuf-net into a new packet stamped with its opcode pair.
 */
using ProtoBuf;

/// <summary>
/// 更新集体采购界面
/// </summary>
public class make_C0ca3_GroupBuyingCurrentSold : CrystalNetClient.NetworkPacket
{
    public make_C0ca3_GroupBuyingCurrentSold()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_GroupBuyingCurrentSold.data data = new ixvetec.C_GroupBuyingCurrentSold.data();

        CrystalNetClient.NetworkPacket packet = new make_C0ca3_GroupBuyingCurrentSold();
        // 12 and 163 come from the hex pairs 0c and a3 in make_C0ca3.
        packet.Opcode = 12;
        packet.Subcode = 163;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GroupBuyingCurrentSold.data");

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
