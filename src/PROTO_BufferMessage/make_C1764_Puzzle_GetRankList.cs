using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1764_Puzzle_GetRankList: NetworkPacket
{
	public make_C1764_Puzzle_GetRankList()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_Puzzle_GetRankList.data nw_1764_data = new ixvetec.C_Puzzle_GetRankList.data();
		NetworkPacket nw_1764 = new make_C1764_Puzzle_GetRankList();
		nw_1764.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1764.Subcode = 100;
		
		nw_1764.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1764_data), "ixvetec.C_Puzzle_GetRankList.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_Puzzle_GetRankList.data>(nw_1764.RawDataStream, nw_1764_data);
		}catch {
		}
		
		return nw_1764;
	}
	
	
}
