using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1760_Puzzle_ReqInfo: NetworkPacket
{
	public make_C1760_Puzzle_ReqInfo()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_Puzzle_ReqInfo.data nw_1760_data = new ixvetec.C_Puzzle_ReqInfo.data();
		NetworkPacket nw_1760 = new make_C1760_Puzzle_ReqInfo();
		nw_1760.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1760.Subcode = 96;
		
		nw_1760.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1760_data), "ixvetec.C_Puzzle_ReqInfo.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_Puzzle_ReqInfo.data>(nw_1760.RawDataStream, nw_1760_data);
		}catch {
		}
		
		return nw_1760;
	}
	
	
}
