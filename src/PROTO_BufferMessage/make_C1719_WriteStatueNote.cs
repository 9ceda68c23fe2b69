using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1719_WriteStatueNote: NetworkPacket
{
	public make_C1719_WriteStatueNote()
	{
	}
	
	public static NetworkPacket Make(   int eStatueType,    int iSlot,    string content   )
	{
		ixvetec.C_WriteStatueNote.data nw_1719_data = new ixvetec.C_WriteStatueNote.data();
		nw_1719_data.eStatueType = eStatueType;
		nw_1719_data.iSlot = iSlot;
		nw_1719_data.content = content;
		NetworkPacket nw_1719 = new make_C1719_WriteStatueNote();
		nw_1719.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1719.Subcode = 25;
		
		nw_1719.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1719_data), "ixvetec.C_WriteStatueNote.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_WriteStatueNote.data>(nw_1719.RawDataStream, nw_1719_data);
		}catch {
		}
		
		return nw_1719;
	}
	
	
}
