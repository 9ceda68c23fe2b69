using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1745_RichRiskCommitFight: NetworkPacket
{
	public make_C1745_RichRiskCommitFight()
	{
	}
	
	public static NetworkPacket Make(   int fightResult   )
	{
		ixvetec.C_RichRiskCommitFight.data nw_1745_data = new ixvetec.C_RichRiskCommitFight.data();
		nw_1745_data.fightResult = fightResult;
		NetworkPacket nw_1745 = new make_C1745_RichRiskCommitFight();
		nw_1745.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1745.Subcode = 69;
		
		nw_1745.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1745_data), "ixvetec.C_RichRiskCommitFight.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_RichRiskCommitFight.data>(nw_1745.RawDataStream, nw_1745_data);
		}catch {
		}
		
		return nw_1745;
	}
	
	
}
