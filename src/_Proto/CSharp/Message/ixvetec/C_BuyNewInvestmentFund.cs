/*
 * Make copies the type argument unchanged into a new data object, tags a packet of this class with
 * its opcode pair, records a debug dump and writes the protobuf encoding into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 客户端请求购买 新投资基金(0：初级投资，1，高级投资)
/// </summary>
public class make_C0cb8_BuyNewInvestmentFund : CrystalNetClient.NetworkPacket
{
    public make_C0cb8_BuyNewInvestmentFund()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int type)
    {
        ixvetec.C_BuyNewInvestmentFund.data data = new ixvetec.C_BuyNewInvestmentFund.data();
        // Any int is accepted here, since no range check is made before sending.
        data.type = type;

        CrystalNetClient.NetworkPacket packet = new make_C0cb8_BuyNewInvestmentFund();
        // 12 and 184 come from the hex pairs 0c and b8 in the class name.
        packet.Opcode = 12;
        packet.Subcode = 184;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_BuyNewInvestmentFund.data");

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
