using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1901_SearchLevel_OpenNewLevel: NetworkPacket
{
	public make_C1901_SearchLevel_OpenNewLevel()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_SearchLevel_OpenNewLevel.data nw_1901_data = new ixvetec.C_SearchLevel_OpenNewLevel.data();
		NetworkPacket nw_1901 = new make_C1901_SearchLevel_OpenNewLevel();
		nw_1901.Opcode = NetworkPacket.OpcodeType.SearchLevelMessage;
		nw_1901.Subcode = 1;
		
		nw_1901.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1901_data), "ixvetec.C_SearchLevel_OpenNewLevel.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_SearchLevel_OpenNewLevel.data>(nw_1901.RawDataStream, nw_1901_data);
		}catch {
		}
		
		return nw_1901;
	}
	
	
}
