/// <summary>
/// Make sets sId and appends sIdList into an ixvetec.C_CardStarLevelUp.data message. Only after
/// that does it take the debug string and protobuf-serialize into RawDataStream, so both include
/// the arguments. The packet carries opcode 3 and subcode 18.
/// </summary>
public class make_C0312_CardStarLevelUp : CrystalNetClient.NetworkPacket
{
	public make_C0312_CardStarLevelUp()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId, System.Collections.Generic.List<long> sIdList)
	{
		var msg = new ixvetec.C_CardStarLevelUp.data();
		msg.sId = sId;
		msg.sIdList.AddRange(sIdList);

		CrystalNetClient.NetworkPacket json = new make_C0312_CardStarLevelUp();
		json.Opcode = 3;
		json.Subcode = 18;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardStarLevelUp.data");		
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
