/// <summary>
/// Make copies sId and gotTypes into an ixvetec.C_CardRebirth.data message before the debug string
/// is taken and the body is serialized, so both reflect the arguments. The packet is tagged opcode
/// 3 and subcode 25, with its protobuf body in RawDataStream.
/// </summary>
public class make_C0319_CardRebirth : CrystalNetClient.NetworkPacket
{
	public make_C0319_CardRebirth()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId, int gotTypes)
	{
		var msg = new ixvetec.C_CardRebirth.data();
		msg.sId = sId;
		msg.gotTypes = gotTypes;

		CrystalNetClient.NetworkPacket json = new make_C0319_CardRebirth();
		json.Opcode = 3;
		json.Subcode = 25;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardRebirth.data");		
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
