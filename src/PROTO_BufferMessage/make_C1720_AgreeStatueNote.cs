using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1720_AgreeStatueNote: NetworkPacket
{
	public make_C1720_AgreeStatueNote()
	{
	}
	
	public static NetworkPacket Make(   int eStatueType,    int iSlot,    int iNoteID   )
	{
		ixvetec.C_AgreeStatueNote.data nw_1720_data = new ixvetec.C_AgreeStatueNote.data();
		nw_1720_data.eStatueType = eStatueType;
		nw_1720_data.iSlot = iSlot;
		nw_1720_data.iNoteID = iNoteID;
		NetworkPacket nw_1720 = new make_C1720_AgreeStatueNote();
		nw_1720.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1720.Subcode = 32;
		
		nw_1720.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1720_data), "ixvetec.C_AgreeStatueNote.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_AgreeStatueNote.data>(nw_1720.RawDataStream, nw_1720_data);
		}catch {
		}
		
		return nw_1720;
	}
	
	
}
