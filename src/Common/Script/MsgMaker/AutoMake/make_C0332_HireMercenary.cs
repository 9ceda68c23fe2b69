/// <summary>
/// Make sets cid on an ixvetec.C_HireMercenary.data message first, so the debug string and the
/// protobuf body written to RawDataStream both include it. The packet is tagged opcode 3 and
/// subcode 50.
/// </summary>
public class make_C0332_HireMercenary : CrystalNetClient.NetworkPacket
{
	public make_C0332_HireMercenary()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long cid)
	{
		var msg = new ixvetec.C_HireMercenary.data();
		msg.cid = cid;
		CrystalNetClient.NetworkPacket json = new make_C0332_HireMercenary();
		json.Opcode = 3;
		json.Subcode = 50;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_HireMercenary.data");		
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
