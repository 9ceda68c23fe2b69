using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C171a_DisAgreeStatueNote: NetworkPacket
{
	public make_C171a_DisAgreeStatueNote()
	{
	}
	
	public static NetworkPacket Make(   int eStatueType,    int iSlot,    int iNoteID   )
	{
		ixvetec.C_DisAgreeStatueNote.data nw_171a_data = new ixvetec.C_DisAgreeStatueNote.data();
		nw_171a_data.eStatueType = eStatueType;
		nw_171a_data.iSlot = iSlot;
		nw_171a_data.iNoteID = iNoteID;
		NetworkPacket nw_171a = new make_C171a_DisAgreeStatueNote();
		nw_171a.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_171a.Subcode = 26;
		
		nw_171a.SetDebugStr(CommonUtility.GetInfoPropertys(nw_171a_data), "ixvetec.C_DisAgreeStatueNote.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_DisAgreeStatueNote.data>(nw_171a.RawDataStream, nw_171a_data);
		}catch {
		}
		
		return nw_171a;
	}
	
	
}
