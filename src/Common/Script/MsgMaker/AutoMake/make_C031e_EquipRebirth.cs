/// <summary>
/// Make sets sId on an ixvetec.C_EquipRebirth.data message before the debug string and
/// serialization, so both reflect it. The packet is tagged opcode 3 and subcode 30, and the message
/// is protobuf-serialized into RawDataStream.
/// </summary>
public class make_C031e_EquipRebirth : CrystalNetClient.NetworkPacket
{
	public make_C031e_EquipRebirth()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId)
	{
		var msg = new ixvetec.C_EquipRebirth.data();
		msg.sId = sId;

		CrystalNetClient.NetworkPacket json = new make_C031e_EquipRebirth();
		json.Opcode = 3;
		json.Subcode = 30;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_EquipRebirth.data");		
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
