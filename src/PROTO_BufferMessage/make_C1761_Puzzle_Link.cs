using System.Collections.Generic;
using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1761_Puzzle_Link: NetworkPacket
{
	public make_C1761_Puzzle_Link()
	{
	}
	
	public static NetworkPacket Make(   List<core.Puzzle.PuzzleItem> linkedPuzzles   )
	{
		ixvetec.C_Puzzle_Link.data nw_1761_data = new ixvetec.C_Puzzle_Link.data();
		nw_1761_data.linkedPuzzles.AddRange(linkedPuzzles);
		NetworkPacket nw_1761 = new make_C1761_Puzzle_Link();
		nw_1761.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1761.Subcode = 97;
		
		nw_1761.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1761_data), "ixvetec.C_Puzzle_Link.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_Puzzle_Link.data>(nw_1761.RawDataStream, nw_1761_data);
		}catch {
		}
		
		return nw_1761;
	}
	
	
}
