using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1902_SearchLevel_OpenSmallLevel: NetworkPacket
{
	public make_C1902_SearchLevel_OpenSmallLevel()
	{
	}
	
	public static NetworkPacket Make(   int levelID   )
	{
		ixvetec.C_SearchLevel_OpenSmallLevel.data nw_1902_data = new ixvetec.C_SearchLevel_OpenSmallLevel.data();
		nw_1902_data.levelID = levelID;
		NetworkPacket nw_1902 = new make_C1902_SearchLevel_OpenSmallLevel();
		nw_1902.Opcode = NetworkPacket.OpcodeType.SearchLevelMessage;
		nw_1902.Subcode = 2;
		
		nw_1902.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1902_data), "ixvetec.C_SearchLevel_OpenSmallLevel.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_SearchLevel_OpenSmallLevel.data>(nw_1902.RawDataStream, nw_1902_data);
		}catch {
		}
		
		return nw_1902;
	}
	
	
}
