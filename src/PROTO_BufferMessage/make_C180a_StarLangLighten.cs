using System.Collections.Generic;
using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C180a_StarLangLighten: NetworkPacket
{
	public make_C180a_StarLangLighten()
	{
	}
	
	public static NetworkPacket Make(   long sid,    List<long> sidList,    List<core.UniformItem.data> itemList,    List<long> equipSIdList   )
	{
		ixvetec.C_StarLangLighten.data nw_180a_data = new ixvetec.C_StarLangLighten.data();
		nw_180a_data.sid = sid;
		nw_180a_data.sidList.AddRange(sidList);
		nw_180a_data.itemList.AddRange(itemList);
		nw_180a_data.equipSIdList.AddRange(equipSIdList);
		NetworkPacket nw_180a = new make_C180a_StarLangLighten();
		nw_180a.Opcode = NetworkPacket.OpcodeType.StarLangMessage;
		nw_180a.Subcode = 10;
		
		nw_180a.SetDebugStr(CommonUtility.GetInfoPropertys(nw_180a_data), "ixvetec.C_StarLangLighten.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_StarLangLighten.data>(nw_180a.RawDataStream, nw_180a_data);
		}catch {
		}
		
		return nw_180a;
	}
	
	
}
