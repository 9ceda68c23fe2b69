using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1724_DisAgreeLevelNote: NetworkPacket
{
	public make_C1724_DisAgreeLevelNote()
	{
	}
	
	public static NetworkPacket Make(   int levelID,    int noteId   )
	{
		ixvetec.C_DisAgreeLevelNote.data nw_1724_data = new ixvetec.C_DisAgreeLevelNote.data();
		nw_1724_data.levelID = levelID;
		nw_1724_data.noteId = noteId;
		NetworkPacket nw_1724 = new make_C1724_DisAgreeLevelNote();
		nw_1724.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1724.Subcode = 36;
		
		nw_1724.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1724_data), "ixvetec.C_DisAgreeLevelNote.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_DisAgreeLevelNote.data>(nw_1724.RawDataStream, nw_1724_data);
		}catch {
		}
		
		return nw_1724;
	}
	
	
}
