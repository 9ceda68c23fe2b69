/// <summary>
/// Make wraps an ixvetec.C_DrawRandomCardInfo.data message with no fields set in a packet of this
/// type, tagged opcode 3 and subcode 32. It records a property debug string, then
/// protobuf-serializes the message into RawDataStream.
/// </summary>
public class make_C0320_DrawRandomCardInfo : CrystalNetClient.NetworkPacket
{
	public make_C0320_DrawRandomCardInfo()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make()
	{
		var msg = new ixvetec.C_DrawRandomCardInfo.data();
		CrystalNetClient.NetworkPacket json = new make_C0320_DrawRandomCardInfo();
		json.Opcode = 3;
		json.Subcode = 32;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_DrawRandomCardInfo.data");		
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
