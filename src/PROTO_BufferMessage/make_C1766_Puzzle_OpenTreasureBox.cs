using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1766_Puzzle_OpenTreasureBox: NetworkPacket
{
	public make_C1766_Puzzle_OpenTreasureBox()
	{
	}
	
	public static NetworkPacket Make(   core.ProtoEnum.PuzzleColor color,    int index   )
	{
		ixvetec.C_Puzzle_OpenTreasureBox.data nw_1766_data = new ixvetec.C_Puzzle_OpenTreasureBox.data();
		nw_1766_data.color = color;
		nw_1766_data.index = index;
		NetworkPacket nw_1766 = new make_C1766_Puzzle_OpenTreasureBox();
		nw_1766.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1766.Subcode = 102;
		
		nw_1766.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1766_data), "ixvetec.C_Puzzle_OpenTreasureBox.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_Puzzle_OpenTreasureBox.data>(nw_1766.RawDataStream, nw_1766_data);
		}catch {
		}
		
		return nw_1766;
	}
	
	
}
