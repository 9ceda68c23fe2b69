using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1722_WriteLevelNote: NetworkPacket
{
	public make_C1722_WriteLevelNote()
	{
	}
	
	public static NetworkPacket Make(   int levelId,    string content   )
	{
		ixvetec.C_WriteLevelNote.data nw_1722_data = new ixvetec.C_WriteLevelNote.data();
		nw_1722_data.levelId = levelId;
		nw_1722_data.content = content;
		NetworkPacket nw_1722 = new make_C1722_WriteLevelNote();
		nw_1722.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1722.Subcode = 34;
		
		nw_1722.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1722_data), "ixvetec.C_WriteLevelNote.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_WriteLevelNote.data>(nw_1722.RawDataStream, nw_1722_data);
		}catch {
		}
		
		return nw_1722;
	}
	
	
}
