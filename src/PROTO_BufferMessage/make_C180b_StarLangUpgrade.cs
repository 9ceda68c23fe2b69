using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C180b_StarLangUpgrade: NetworkPacket
{
	public make_C180b_StarLangUpgrade()
	{
	}
	
	public static NetworkPacket Make(   long sid,    int type,    int times   )
	{
		ixvetec.C_StarLangUpgrade.data nw_180b_data = new ixvetec.C_StarLangUpgrade.data();
		nw_180b_data.sid = sid;
		nw_180b_data.type = type;
		nw_180b_data.times = times;
		NetworkPacket nw_180b = new make_C180b_StarLangUpgrade();
		nw_180b.Opcode = NetworkPacket.OpcodeType.StarLangMessage;
		nw_180b.Subcode = 11;
		
		nw_180b.SetDebugStr(CommonUtility.GetInfoPropertys(nw_180b_data), "ixvetec.C_StarLangUpgrade.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_StarLangUpgrade.data>(nw_180b.RawDataStream, nw_180b_data);
		}catch {
		}
		
		return nw_180b;
	}
	
	
}
