using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1907_SearchLevel_EnterLevel: NetworkPacket
{
	public make_C1907_SearchLevel_EnterLevel()
	{
	}
	
	public static NetworkPacket Make(   int palaceID,    int levelID   )
	{
		ixvetec.C_SearchLevel_EnterLevel.data nw_1907_data = new ixvetec.C_SearchLevel_EnterLevel.data();
		nw_1907_data.palaceID = palaceID;
		nw_1907_data.levelID = levelID;
		NetworkPacket nw_1907 = new make_C1907_SearchLevel_EnterLevel();
		nw_1907.Opcode = NetworkPacket.OpcodeType.SearchLevelMessage;
		nw_1907.Subcode = 7;
		
		nw_1907.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1907_data), "ixvetec.C_SearchLevel_EnterLevel.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_SearchLevel_EnterLevel.data>(nw_1907.RawDataStream, nw_1907_data);
		}catch {
		}
		
		return nw_1907;
	}
	
	
}
