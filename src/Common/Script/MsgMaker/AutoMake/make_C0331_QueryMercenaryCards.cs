/// <summary>
/// Make wraps an empty ixvetec.C_QueryMercenaryCards.data message in a packet tagged opcode 3 and
/// subcode 49. It records a debug string of the message's properties, then protobuf-serializes the
/// message into RawDataStream.
/// </summary>
public class make_C0331_QueryMercenaryCards : CrystalNetClient.NetworkPacket
{
	public make_C0331_QueryMercenaryCards()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make()
	{
		var msg = new ixvetec.C_QueryMercenaryCards.data();
		CrystalNetClient.NetworkPacket json = new make_C0331_QueryMercenaryCards();
		json.Opcode = 3;
		json.Subcode = 49;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_QueryMercenaryCards.data");		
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
