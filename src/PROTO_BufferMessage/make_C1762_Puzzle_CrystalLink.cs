using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1762_Puzzle_CrystalLink: NetworkPacket
{
	public make_C1762_Puzzle_CrystalLink()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_Puzzle_CrystalLink.data nw_1762_data = new ixvetec.C_Puzzle_CrystalLink.data();
		NetworkPacket nw_1762 = new make_C1762_Puzzle_CrystalLink();
		nw_1762.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1762.Subcode = 98;
		
		nw_1762.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1762_data), "ixvetec.C_Puzzle_CrystalLink.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_Puzzle_CrystalLink.data>(nw_1762.RawDataStream, nw_1762_data);
		}catch {
		}
		
		return nw_1762;
	}
	
	
}
