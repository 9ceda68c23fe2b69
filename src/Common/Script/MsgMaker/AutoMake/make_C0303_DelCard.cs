/// <summary>
/// Make sets sId on an ixvetec.C_DelCard.data message first, so the debug string and the protobuf
/// body written to RawDataStream both include it. The packet is tagged opcode 3 and subcode 3.
/// </summary>
public class make_C0303_DelCard : CrystalNetClient.NetworkPacket
{
	public make_C0303_DelCard()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId)
	{
		var msg = new ixvetec.C_DelCard.data();
		msg.sId = sId;

		CrystalNetClient.NetworkPacket json = new make_C0303_DelCard();
		json.Opcode = 3;
		json.Subcode = 3;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_DelCard.data");		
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
