/// <summary>
/// Make wraps an empty ixvetec.C_LoginPrize.data message in a packet tagged opcode 2 and subcode
/// 119. It records a property debug string, then writes the message to RawDataStream with protobuf
/// serialization.
/// </summary>
public class make_C0277_LoginPrize : CrystalNetClient.NetworkPacket
{
	public make_C0277_LoginPrize()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make()
	{
		var msg = new ixvetec.C_LoginPrize.data();
		CrystalNetClient.NetworkPacket json = new make_C0277_LoginPrize();
		json.Opcode = 2;
		json.Subcode = 119;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_LoginPrize.data");		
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
