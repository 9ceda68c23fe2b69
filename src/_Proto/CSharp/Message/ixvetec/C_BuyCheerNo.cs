/*
 * Make puts cno into a new data object, stamps a packet of this class with opcode 14 and subcode
 * 0, and serializes the data with protobuf-net into the packet's raw stream.
 */
using ProtoBuf;

/// <summary>
/// 购买加油牌
/// </summary>
public class make_C0e00_BuyCheerNo : CrystalNetClient.NetworkPacket
{
    public make_C0e00_BuyCheerNo()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int cno)
    {
        ixvetec.C_BuyCheerNo.data data = new ixvetec.C_BuyCheerNo.data();
        data.cno = cno;

        CrystalNetClient.NetworkPacket packet = new make_C0e00_BuyCheerNo();
        // 14 and 0 are the hex pairs 0e and 00 in make_C0e00.
        packet.Opcode = 14;
        packet.Subcode = 0;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_BuyCheerNo.data");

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
