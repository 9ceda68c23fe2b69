using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1904_SearchLevel_FetchSmallTreasure: NetworkPacket
{
	public make_C1904_SearchLevel_FetchSmallTreasure()
	{
	}
	
	public static NetworkPacket Make(   int palaceID,    int pos   )
	{
		ixvetec.C_SearchLevel_FetchSmallTreasure.data nw_1904_data = new ixvetec.C_SearchLevel_FetchSmallTreasure.data();
		nw_1904_data.palaceID = palaceID;
		nw_1904_data.pos = pos;
		NetworkPacket nw_1904 = new make_C1904_SearchLevel_FetchSmallTreasure();
		nw_1904.Opcode = NetworkPacket.OpcodeType.SearchLevelMessage;
		nw_1904.Subcode = 4;
		
		nw_1904.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1904_data), "ixvetec.C_SearchLevel_FetchSmallTreasure.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_SearchLevel_FetchSmallTreasure.data>(nw_1904.RawDataStream, nw_1904_data);
		}catch {
		}
		
		return nw_1904;
	}
	
	
}
