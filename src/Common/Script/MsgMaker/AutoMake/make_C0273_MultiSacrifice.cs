/// <summary>
/// Make creates an ixvetec.C_MultiSacrifice.data message with no fields set and wraps it in a
/// packet of this type. It sets opcode 2 and subcode 115, records a debug string, then
/// protobuf-serializes the body into RawDataStream.
/// </summary>
public class make_C0273_MultiSacrifice : CrystalNetClient.NetworkPacket
{
	public make_C0273_MultiSacrifice()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make()
	{
		var msg = new ixvetec.C_MultiSacrifice.data();
		CrystalNetClient.NetworkPacket json = new make_C0273_MultiSacrifice();
		json.Opcode = 2;
		json.Subcode = 115;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_MultiSacrifice.data");		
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
