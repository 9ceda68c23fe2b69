using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1765_Puzzle_GetPrizeLogList: NetworkPacket
{
	public make_C1765_Puzzle_GetPrizeLogList()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_Puzzle_GetPrizeLogList.data nw_1765_data = new ixvetec.C_Puzzle_GetPrizeLogList.data();
		NetworkPacket nw_1765 = new make_C1765_Puzzle_GetPrizeLogList();
		nw_1765.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1765.Subcode = 101;
		
		nw_1765.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1765_data), "ixvetec.C_Puzzle_GetPrizeLogList.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_Puzzle_GetPrizeLogList.data>(nw_1765.RawDataStream, nw_1765_data);
		}catch {
		}
		
		return nw_1765;
	}
	
	
}
