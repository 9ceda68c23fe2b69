/// <summary>
/// Make sets sId on an ixvetec.C_CardQualityUp.data message, then records its debug string. It tags
/// the packet with opcode 3 and subcode 21 and protobuf-serializes the message into RawDataStream.
/// </summary>
public class make_C0315_CardQualityUp : CrystalNetClient.NetworkPacket
{
	public make_C0315_CardQualityUp()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId)
	{
		var msg = new ixvetec.C_CardQualityUp.data();
		msg.sId = sId;

		CrystalNetClient.NetworkPacket json = new make_C0315_CardQualityUp();
		json.Opcode = 3;
		json.Subcode = 21;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardQualityUp.data");		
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
