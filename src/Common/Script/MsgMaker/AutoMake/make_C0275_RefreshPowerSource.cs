/// <summary>
/// Make wraps an empty ixvetec.C_RefreshPowerSource.data message in a packet of this type, tagged
/// opcode 2 and subcode 117. It records a debug string of the message's properties, then
/// protobuf-serializes the message into RawDataStream.
/// </summary>
public class make_C0275_RefreshPowerSource : CrystalNetClient.NetworkPacket
{
	public make_C0275_RefreshPowerSource()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make()
	{
		var msg = new ixvetec.C_RefreshPowerSource.data();
		CrystalNetClient.NetworkPacket json = new make_C0275_RefreshPowerSource();
		json.Opcode = 2;
		json.Subcode = 117;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_RefreshPowerSource.data");		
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
