using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1903_SearchLevel_FetchBigTreasure: NetworkPacket
{
	public make_C1903_SearchLevel_FetchBigTreasure()
	{
	}
	
	public static NetworkPacket Make(   int palaceID   )
	{
		ixvetec.C_SearchLevel_FetchBigTreasure.data nw_1903_data = new ixvetec.C_SearchLevel_FetchBigTreasure.data();
		nw_1903_data.palaceID = palaceID;
		NetworkPacket nw_1903 = new make_C1903_SearchLevel_FetchBigTreasure();
		nw_1903.Opcode = NetworkPacket.OpcodeType.SearchLevelMessage;
		nw_1903.Subcode = 3;
		
		nw_1903.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1903_data), "ixvetec.C_SearchLevel_FetchBigTreasure.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_SearchLevel_FetchBigTreasure.data>(nw_1903.RawDataStream, nw_1903_data);
		}catch {
		}
		
		return nw_1903;
	}
	
	
}
