using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1771_TurnDraw_ActivityInfo: NetworkPacket
{
	public make_C1771_TurnDraw_ActivityInfo()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_TurnDraw_ActivityInfo.data nw_1771_data = new ixvetec.C_TurnDraw_ActivityInfo.data();
		NetworkPacket nw_1771 = new make_C1771_TurnDraw_ActivityInfo();
		nw_1771.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1771.Subcode = 113;
		
		nw_1771.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1771_data), "ixvetec.C_TurnDraw_ActivityInfo.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_TurnDraw_ActivityInfo.data>(nw_1771.RawDataStream, nw_1771_data);
		}catch {
		}
		
		return nw_1771;
	}
	
	
}
