using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1740_RichRiskGetMap: NetworkPacket
{
	public make_C1740_RichRiskGetMap()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_RichRiskGetMap.data nw_1740_data = new ixvetec.C_RichRiskGetMap.data();
		NetworkPacket nw_1740 = new make_C1740_RichRiskGetMap();
		nw_1740.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1740.Subcode = 64;
		
		nw_1740.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1740_data), "ixvetec.C_RichRiskGetMap.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_RichRiskGetMap.data>(nw_1740.RawDataStream, nw_1740_data);
		}catch {
		}
		
		return nw_1740;
	}
	
	
}
