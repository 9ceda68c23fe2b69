using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1721_QueryLevelNoteList: NetworkPacket
{
	public make_C1721_QueryLevelNoteList()
	{
	}
	
	public static NetworkPacket Make(   int levelId   )
	{
		ixvetec.C_QueryLevelNoteList.data nw_1721_data = new ixvetec.C_QueryLevelNoteList.data();
		nw_1721_data.levelId = levelId;
		NetworkPacket nw_1721 = new make_C1721_QueryLevelNoteList();
		nw_1721.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1721.Subcode = 33;
		
		nw_1721.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1721_data), "ixvetec.C_QueryLevelNoteList.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_QueryLevelNoteList.data>(nw_1721.RawDataStream, nw_1721_data);
		}catch {
		}
		
		return nw_1721;
	}
	
	
}
