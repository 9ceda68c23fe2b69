/// <summary>
/// Make stores power in an ixvetec.C_SaveFightPower.data message before recording the debug string
/// and serializing, so both carry the value. The packet is tagged opcode 3 and subcode 48, and its
/// protobuf body is written to RawDataStream.
/// </summary>
public class make_C0330_SaveFightPower : CrystalNetClient.NetworkPacket
{
	public make_C0330_SaveFightPower()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(int power)
	{
		var msg = new ixvetec.C_SaveFightPower.data();
		msg.power = power;
		CrystalNetClient.NetworkPacket json = new make_C0330_SaveFightPower();
		json.Opcode = 3;
		json.Subcode = 48;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_SaveFightPower.data");		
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
