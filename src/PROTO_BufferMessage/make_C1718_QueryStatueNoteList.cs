using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1718_QueryStatueNoteList: NetworkPacket
{
	public make_C1718_QueryStatueNoteList()
	{
	}
	
	public static NetworkPacket Make(   int eStatueType,    int iSlot   )
	{
		ixvetec.C_QueryStatueNoteList.data nw_1718_data = new ixvetec.C_QueryStatueNoteList.data();
		nw_1718_data.eStatueType = eStatueType;
		nw_1718_data.iSlot = iSlot;
		NetworkPacket nw_1718 = new make_C1718_QueryStatueNoteList();
		nw_1718.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1718.Subcode = 24;
		
		nw_1718.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1718_data), "ixvetec.C_QueryStatueNoteList.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_QueryStatueNoteList.data>(nw_1718.RawDataStream, nw_1718_data);
		}catch {
		}
		
		return nw_1718;
	}
	
	
}
