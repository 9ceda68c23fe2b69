/// <summary>
/// Make sets the two card ids _fronCardSid and _toCardSid on an ixvetec.C_CardInherit.data message.
/// It also appends sIdList and equipSIdList into the matching fields. The debug string and the
/// protobuf body are produced only after all four fields are set, so both reflect the arguments.
/// The packet is tagged opcode 3 and subcode 36, with its body in RawDataStream.
/// </summary>
public class make_C0324_CardInherit : CrystalNetClient.NetworkPacket
{
	public make_C0324_CardInherit()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long _fronCardSid, long _toCardSid, System.Collections.Generic.List<long> sIdList, System.Collections.Generic.List<long> equipSIdList)
	{
		var msg = new ixvetec.C_CardInherit.data();
		msg._fronCardSid = _fronCardSid;
		msg._toCardSid = _toCardSid;
		msg.sIdList.AddRange(sIdList);
		msg.equipSIdList.AddRange(equipSIdList);

		CrystalNetClient.NetworkPacket json = new make_C0324_CardInherit();
		json.Opcode = 3;
		json.Subcode = 36;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardInherit.data");		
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
