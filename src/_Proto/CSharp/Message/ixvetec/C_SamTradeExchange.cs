/*
 * Make copies aid into a new data object, stamps a packet of this class with opcode 12 and subcode
 * 250, logs a debug dump and serializes the data with protobuf-net into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 财神金银兑换
/// </summary>
public class make_C0cfa_SamTradeExchange : CrystalNetClient.NetworkPacket
{
    public make_C0cfa_SamTradeExchange()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int aid)
    {
        ixvetec.C_SamTradeExchange.data data = new ixvetec.C_SamTradeExchange.data();
        data.aid = aid;

        CrystalNetClient.NetworkPacket packet = new make_C0cfa_SamTradeExchange();
        // 12 and 250 come from the hex pairs 0c and fa in make_C0cfa.
        packet.Opcode = 12;
        packet.Subcode = 250;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_SamTradeExchange.data");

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
