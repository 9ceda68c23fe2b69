using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1772_TurnDraw_OneDraw: NetworkPacket
{
	public make_C1772_TurnDraw_OneDraw()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_TurnDraw_OneDraw.data nw_1772_data = new ixvetec.C_TurnDraw_OneDraw.data();
		NetworkPacket nw_1772 = new make_C1772_TurnDraw_OneDraw();
		nw_1772.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1772.Subcode = 114;
		
		nw_1772.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1772_data), "ixvetec.C_TurnDraw_OneDraw.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_TurnDraw_OneDraw.data>(nw_1772.RawDataStream, nw_1772_data);
		}catch {
		}
		
		return nw_1772;
	}
	
	
}
