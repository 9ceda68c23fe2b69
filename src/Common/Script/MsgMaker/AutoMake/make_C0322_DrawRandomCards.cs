/// <summary>
/// Make copies type and the two flags free and once into an ixvetec.C_DrawRandomCards.data message.
/// It then records a debug string and tags the packet with opcode 3 and subcode 34. Finally it
/// protobuf-serializes the filled message into RawDataStream.
/// </summary>
public class make_C0322_DrawRandomCards : CrystalNetClient.NetworkPacket
{
	public make_C0322_DrawRandomCards()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(int type, bool free, bool once)
	{
		var msg = new ixvetec.C_DrawRandomCards.data();
		msg.type = type;
		msg.free = free;
		msg.once = once;

		CrystalNetClient.NetworkPacket json = new make_C0322_DrawRandomCards();
		json.Opcode = 3;
		json.Subcode = 34;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_DrawRandomCards.data");		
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
