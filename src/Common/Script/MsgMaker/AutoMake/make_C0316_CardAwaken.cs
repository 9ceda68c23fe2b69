/// <summary>
/// Make puts sId into an ixvetec.C_CardAwaken.data message before the debug string and
/// serialization, so both include it. The packet is tagged opcode 3 and subcode 22, with the
/// protobuf body in RawDataStream.
/// </summary>
public class make_C0316_CardAwaken : CrystalNetClient.NetworkPacket
{
	public make_C0316_CardAwaken()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId)
	{
		var msg = new ixvetec.C_CardAwaken.data();
		msg.sId = sId;

		CrystalNetClient.NetworkPacket json = new make_C0316_CardAwaken();
		json.Opcode = 3;
		json.Subcode = 22;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardAwaken.data");		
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
