/// <summary>
/// Make appends the contents of sIdList into an ixvetec.C_EquipBreak.data message. Only after that
/// does it build the debug string and protobuf-serialize the message into RawDataStream, so both
/// include the list. The packet carries opcode 3 and subcode 31.
/// </summary>
public class make_C031f_EquipBreak : CrystalNetClient.NetworkPacket
{
	public make_C031f_EquipBreak()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<long> sIdList)
	{
		var msg = new ixvetec.C_EquipBreak.data();
		msg.sIdList.AddRange(sIdList);

		CrystalNetClient.NetworkPacket json = new make_C031f_EquipBreak();
		json.Opcode = 3;
		json.Subcode = 31;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_EquipBreak.data");		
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
