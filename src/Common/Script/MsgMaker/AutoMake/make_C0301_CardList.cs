/// <summary>
/// Make wraps an empty ixvetec.C_CardList.data message in a packet tagged opcode 3 and subcode 1.
/// It records a property debug string and protobuf-serializes the message into RawDataStream.
/// </summary>
public class make_C0301_CardList : CrystalNetClient.NetworkPacket
{
	public make_C0301_CardList()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make()
	{
		var msg = new ixvetec.C_CardList.data();
		CrystalNetClient.NetworkPacket json = new make_C0301_CardList();
		json.Opcode = 3;
		json.Subcode = 1;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardList.data");		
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
