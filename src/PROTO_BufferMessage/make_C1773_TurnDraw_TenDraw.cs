using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1773_TurnDraw_TenDraw: NetworkPacket
{
	public make_C1773_TurnDraw_TenDraw()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_TurnDraw_TenDraw.data nw_1773_data = new ixvetec.C_TurnDraw_TenDraw.data();
		NetworkPacket nw_1773 = new make_C1773_TurnDraw_TenDraw();
		nw_1773.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1773.Subcode = 115;
		
		nw_1773.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1773_data), "ixvetec.C_TurnDraw_TenDraw.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_TurnDraw_TenDraw.data>(nw_1773.RawDataStream, nw_1773_data);
		}catch {
		}
		
		return nw_1773;
	}
	
	
}
