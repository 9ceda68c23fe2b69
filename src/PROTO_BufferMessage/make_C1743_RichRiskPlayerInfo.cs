using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1743_RichRiskPlayerInfo: NetworkPacket
{
	public make_C1743_RichRiskPlayerInfo()
	{
	}
	
	public static NetworkPacket Make()
	{
		ixvetec.C_RichRiskPlayerInfo.data nw_1743_data = new ixvetec.C_RichRiskPlayerInfo.data();
		NetworkPacket nw_1743 = new make_C1743_RichRiskPlayerInfo();
		nw_1743.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1743.Subcode = 67;
		
		nw_1743.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1743_data), "ixvetec.C_RichRiskPlayerInfo.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_RichRiskPlayerInfo.data>(nw_1743.RawDataStream, nw_1743_data);
		}catch {
		}
		
		return nw_1743;
	}
	
	
}
