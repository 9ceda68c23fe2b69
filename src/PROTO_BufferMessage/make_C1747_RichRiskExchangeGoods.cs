using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1747_RichRiskExchangeGoods: NetworkPacket
{
	public make_C1747_RichRiskExchangeGoods()
	{
	}
	
	public static NetworkPacket Make(   int exchangeID   )
	{
		ixvetec.C_RichRiskExchangeGoods.data nw_1747_data = new ixvetec.C_RichRiskExchangeGoods.data();
		nw_1747_data.exchangeID = exchangeID;
		NetworkPacket nw_1747 = new make_C1747_RichRiskExchangeGoods();
		nw_1747.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1747.Subcode = 71;
		
		nw_1747.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1747_data), "ixvetec.C_RichRiskExchangeGoods.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_RichRiskExchangeGoods.data>(nw_1747.RawDataStream, nw_1747_data);
		}catch {
		}
		
		return nw_1747;
	}
	
	
}
