/// <summary>
/// Make builds a packet carrying an empty ixvetec.C_Sacrifice.data message. It tags the packet with
/// opcode 2 and subcode 114, records a debug string of the message's properties, and
/// protobuf-serializes the message into RawDataStream.
/// </summary>
public class make_C0272_Sacrifice : CrystalNetClient.NetworkPacket
{
	public make_C0272_Sacrifice()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make()
	{
		var msg = new ixvetec.C_Sacrifice.data();
		CrystalNetClient.NetworkPacket json = new make_C0272_Sacrifice();
		json.Opcode = 2;
		json.Subcode = 114;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_Sacrifice.data");		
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
