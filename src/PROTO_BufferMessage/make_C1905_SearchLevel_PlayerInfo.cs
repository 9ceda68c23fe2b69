using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1905_SearchLevel_PlayerInfo: NetworkPacket
{
	public make_C1905_SearchLevel_PlayerInfo()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_SearchLevel_PlayerInfo.data nw_1905_data = new ixvetec.C_SearchLevel_PlayerInfo.data();
		NetworkPacket nw_1905 = new make_C1905_SearchLevel_PlayerInfo();
		nw_1905.Opcode = NetworkPacket.OpcodeType.SearchLevelMessage;
		nw_1905.Subcode = 5;
		
		nw_1905.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1905_data), "ixvetec.C_SearchLevel_PlayerInfo.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_SearchLevel_PlayerInfo.data>(nw_1905.RawDataStream, nw_1905_data);
		}catch {
		}
		
		return nw_1905;
	}
	
	
}
