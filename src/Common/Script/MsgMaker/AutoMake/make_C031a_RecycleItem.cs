/// <summary>
/// Make appends the contents of cardSIdList and equipSIdList into the matching fields of an
/// ixvetec.C_RecycleItem.data message. With the message filled, it records a debug string and tags
/// the packet with opcode 3 and subcode 26. It then protobuf-serializes the message into
/// RawDataStream.
/// </summary>
public class make_C031a_RecycleItem : CrystalNetClient.NetworkPacket
{
	public make_C031a_RecycleItem()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<long> cardSIdList, System.Collections.Generic.List<long> equipSIdList)
	{
		var msg = new ixvetec.C_RecycleItem.data();
		msg.cardSIdList.AddRange(cardSIdList);
		msg.equipSIdList.AddRange(equipSIdList);

		CrystalNetClient.NetworkPacket json = new make_C031a_RecycleItem();
		json.Opcode = 3;
		json.Subcode = 26;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_RecycleItem.data");		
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
