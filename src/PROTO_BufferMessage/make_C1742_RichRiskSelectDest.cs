using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1742_RichRiskSelectDest: NetworkPacket
{
	public make_C1742_RichRiskSelectDest()
	{
	}
	
	public static NetworkPacket Make(   int x,    int y   )
	{
		ixvetec.C_RichRiskSelectDest.data nw_1742_data = new ixvetec.C_RichRiskSelectDest.data();
		nw_1742_data.x = x;
		nw_1742_data.y = y;
		NetworkPacket nw_1742 = new make_C1742_RichRiskSelectDest();
		nw_1742.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1742.Subcode = 66;
		
		nw_1742.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1742_data), "ixvetec.C_RichRiskSelectDest.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_RichRiskSelectDest.data>(nw_1742.RawDataStream, nw_1742_data);
		}catch {
		}
		
		return nw_1742;
	}
	
	
}
