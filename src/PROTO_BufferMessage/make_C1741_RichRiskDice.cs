using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1741_RichRiskDice: NetworkPacket
{
	public make_C1741_RichRiskDice()
	{
	}
	
	public static NetworkPacket Make(   bool useLuckyDice,    int number   )
	{
		ixvetec.C_RichRiskDice.data nw_1741_data = new ixvetec.C_RichRiskDice.data();
		nw_1741_data.useLuckyDice = useLuckyDice;
		nw_1741_data.number = number;
		NetworkPacket nw_1741 = new make_C1741_RichRiskDice();
		nw_1741.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1741.Subcode = 65;
		
		nw_1741.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1741_data), "ixvetec.C_RichRiskDice.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_RichRiskDice.data>(nw_1741.RawDataStream, nw_1741_data);
		}catch {
		}
		
		return nw_1741;
	}
	
	
}
