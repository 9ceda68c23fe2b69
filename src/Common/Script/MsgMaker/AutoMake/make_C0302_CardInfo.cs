/// <summary>
/// Make puts sId into an ixvetec.C_CardInfo.data message before the debug string is taken and the
/// body is serialized, so both carry that value. The packet is tagged opcode 3 and subcode 2, and
/// its protobuf body goes to RawDataStream.
/// </summary>
public class make_C0302_CardInfo : CrystalNetClient.NetworkPacket
{
	public make_C0302_CardInfo()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId)
	{
		var msg = new ixvetec.C_CardInfo.data();
		msg.sId = sId;

		CrystalNetClient.NetworkPacket json = new make_C0302_CardInfo();
		json.Opcode = 3;
		json.Subcode = 2;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardInfo.data");		
		try
		{
			ProtoBuf.Serializer.Serialize(json.RawDataStream, msg);
		}
		catch(System.Exception ex1)
		{
		}
		return json;
	}
}
