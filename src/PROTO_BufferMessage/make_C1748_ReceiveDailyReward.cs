using System.Collections.Generic;
using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1748_ReceiveDailyReward: NetworkPacket
{
	public make_C1748_ReceiveDailyReward()
	{
	}
	
	public static NetworkPacket Make(   List<int> idList   )
	{
		ixvetec.C_ReceiveDailyReward.data nw_1748_data = new ixvetec.C_ReceiveDailyReward.data();
		nw_1748_data.idList.AddRange(idList);
		NetworkPacket nw_1748 = new make_C1748_ReceiveDailyReward();
		nw_1748.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1748.Subcode = 72;
		
		nw_1748.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1748_data), "ixvetec.C_ReceiveDailyReward.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_ReceiveDailyReward.data>(nw_1748.RawDataStream, nw_1748_data);
		}catch {
		}
		
		return nw_1748;
	}
	
	
}
