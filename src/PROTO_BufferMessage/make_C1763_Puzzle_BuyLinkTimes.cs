using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1763_Puzzle_BuyLinkTimes: NetworkPacket
{
	public make_C1763_Puzzle_BuyLinkTimes()
	{
	}
	
	public static NetworkPacket Make(   int buyNum   )
	{
		ixvetec.C_Puzzle_BuyLinkTimes.data nw_1763_data = new ixvetec.C_Puzzle_BuyLinkTimes.data();
		nw_1763_data.buyNum = buyNum;
		NetworkPacket nw_1763 = new make_C1763_Puzzle_BuyLinkTimes();
		nw_1763.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1763.Subcode = 99;
		
		nw_1763.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1763_data), "ixvetec.C_Puzzle_BuyLinkTimes.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_Puzzle_BuyLinkTimes.data>(nw_1763.RawDataStream, nw_1763_data);
		}catch {
		}
		
		return nw_1763;
	}
	
	
}
