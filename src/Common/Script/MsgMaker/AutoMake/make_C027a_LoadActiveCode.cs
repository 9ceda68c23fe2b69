/// <summary>
/// Make builds a packet for an empty ixvetec.C_LoadActiveCode.data message, tagged opcode 2 and
/// subcode 122. It records a debug string of the message's properties, then protobuf-serializes the
/// message into RawDataStream.
/// </summary>
public class make_C027a_LoadActiveCode : CrystalNetClient.NetworkPacket
{
	public make_C027a_LoadActiveCode()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make()
	{
		var msg = new ixvetec.C_LoadActiveCode.data();
		CrystalNetClient.NetworkPacket json = new make_C027a_LoadActiveCode();
		json.Opcode = 2;
		json.Subcode = 122;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_LoadActiveCode.data");		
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
