/// <summary>
/// Make stores type in an ixvetec.C_ResetDrawRandomCardCooldown.data message before the debug
/// string and serialization, so both carry the argument. The packet is tagged opcode 3 and subcode
/// 33, and its protobuf body is written to RawDataStream.
/// </summary>
public class make_C0321_ResetDrawRandomCardCooldown : CrystalNetClient.NetworkPacket
{
	public make_C0321_ResetDrawRandomCardCooldown()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(int type)
	{
		var msg = new ixvetec.C_ResetDrawRandomCardCooldown.data();
		msg.type = type;

		CrystalNetClient.NetworkPacket json = new make_C0321_ResetDrawRandomCardCooldown();
		json.Opcode = 3;
		json.Subcode = 33;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_ResetDrawRandomCardCooldown.data");		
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
