/// <summary>
/// Make copies id and index into an ixvetec.C_PickUpLoginPrize.data message before building the
/// debug string and serializing. Both therefore reflect the arguments. The packet carries opcode 2
/// and subcode 120, and its protobuf body is written to RawDataStream.
/// </summary>
public class make_C0278_PickUpLoginPrize : CrystalNetClient.NetworkPacket
{
	public make_C0278_PickUpLoginPrize()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(int id, int index)
	{
		var msg = new ixvetec.C_PickUpLoginPrize.data();
		msg.id = id;
		msg.index = index;

		CrystalNetClient.NetworkPacket json = new make_C0278_PickUpLoginPrize();
		json.Opcode = 2;
		json.Subcode = 120;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_PickUpLoginPrize.data");		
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
