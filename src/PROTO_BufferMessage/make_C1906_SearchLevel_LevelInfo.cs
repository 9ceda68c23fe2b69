using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1906_SearchLevel_LevelInfo: NetworkPacket
{
	public make_C1906_SearchLevel_LevelInfo()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_SearchLevel_LevelInfo.data nw_1906_data = new ixvetec.C_SearchLevel_LevelInfo.data();
		NetworkPacket nw_1906 = new make_C1906_SearchLevel_LevelInfo();
		nw_1906.Opcode = NetworkPacket.OpcodeType.SearchLevelMessage;
		nw_1906.Subcode = 6;
		
		nw_1906.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1906_data), "ixvetec.C_SearchLevel_LevelInfo.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_SearchLevel_LevelInfo.data>(nw_1906.RawDataStream, nw_1906_data);
		}catch {
		}
		
		return nw_1906;
	}
	
	
}
