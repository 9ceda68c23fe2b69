/*
 * Make copies gid and count into a new data object, stamps a packet of this class with its opcode
 * pair, records a debug dump and serializes the data into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 领取奖励
/// </summary>
public class make_C0ca2_GroupBuyingReceiveBonus : CrystalNetClient.NetworkPacket
{
    public make_C0ca2_GroupBuyingReceiveBonus()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int gid,
            int count)
    {
        ixvetec.C_GroupBuyingReceiveBonus.data data = new ixvetec.C_GroupBuyingReceiveBonus.data();
        data.gid = gid;
        // Both values are passed through without range checks.
        data.count = count;

        CrystalNetClient.NetworkPacket packet = new make_C0ca2_GroupBuyingReceiveBonus();
        // Opcode 12 and Subcode 162 are the hex pairs 0c and a2 in make_C0ca2.
        packet.Opcode = 12;
        packet.Subcode = 162;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GroupBuyingReceiveBonus.data");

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
