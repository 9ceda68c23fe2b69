/// <summary>
/// Make builds a packet around an ixvetec.C_PickUpPower.data message with no fields set. It assigns
/// opcode 2 and subcode 118, records a debug string from the message's properties, and
/// protobuf-serializes the body into RawDataStream.
/// </summary>
public class make_C0276_PickUpPower : CrystalNetClient.NetworkPacket
{
	public make_C0276_PickUpPower()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make()
	{
		var msg = new ixvetec.C_PickUpPower.data();
		CrystalNetClient.NetworkPacket json = new make_C0276_PickUpPower();
		json.Opcode = 2;
		json.Subcode = 118;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_PickUpPower.data");		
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
