using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1723_AgreeLevelNote: NetworkPacket
{
	public make_C1723_AgreeLevelNote()
	{
	}
	
	public static NetworkPacket Make(   int levelID,    int noteId   )
	{
		ixvetec.C_AgreeLevelNote.data nw_1723_data = new ixvetec.C_AgreeLevelNote.data();
		nw_1723_data.levelID = levelID;
		nw_1723_data.noteId = noteId;
		NetworkPacket nw_1723 = new make_C1723_AgreeLevelNote();
		nw_1723.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1723.Subcode = 35;
		
		nw_1723.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1723_data), "ixvetec.C_AgreeLevelNote.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_AgreeLevelNote.data>(nw_1723.RawDataStream, nw_1723_data);
		}catch {
		}
		
		return nw_1723;
	}
	
	
}
