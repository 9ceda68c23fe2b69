using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C174a_RichRiskActivityRank: NetworkPacket
{
	public make_C174a_RichRiskActivityRank()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_RichRiskActivityRank.data nw_174a_data = new ixvetec.C_RichRiskActivityRank.data();
		NetworkPacket nw_174a = new make_C174a_RichRiskActivityRank();
		nw_174a.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_174a.Subcode = 74;
		
		nw_174a.SetDebugStr(CommonUtility.GetInfoPropertys(nw_174a_data), "ixvetec.C_RichRiskActivityRank.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_RichRiskActivityRank.data>(nw_174a.RawDataStream, nw_174a_data);
		}catch {
		}
		
		return nw_174a;
	}
	
	
}
