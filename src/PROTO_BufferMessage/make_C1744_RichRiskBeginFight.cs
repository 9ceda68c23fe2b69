using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1744_RichRiskBeginFight: NetworkPacket
{
	public make_C1744_RichRiskBeginFight()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_RichRiskBeginFight.data nw_1744_data = new ixvetec.C_RichRiskBeginFight.data();
		NetworkPacket nw_1744 = new make_C1744_RichRiskBeginFight();
		nw_1744.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1744.Subcode = 68;
		
		nw_1744.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1744_data), "ixvetec.C_RichRiskBeginFight.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_RichRiskBeginFight.data>(nw_1744.RawDataStream, nw_1744_data);
		}catch {
		}
		
		return nw_1744;
	}
	
	
}
