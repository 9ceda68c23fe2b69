/// <summary>
/// Make appends runeSIdList, which holds ints, and equipSIdList, which holds longs, into an
/// ixvetec.C_CompositeItem.data message. It then records a debug string of the filled properties
/// and tags the packet with opcode 3 and subcode 27. Last, it protobuf-serializes the message into
/// RawDataStream.
/// </summary>
public class make_C031b_CompositeItem : CrystalNetClient.NetworkPacket
{
	public make_C031b_CompositeItem()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<int> runeSIdList, System.Collections.Generic.List<long> equipSIdList)
	{
		var msg = new ixvetec.C_CompositeItem.data();
		msg.runeSIdList.AddRange(runeSIdList);
		msg.equipSIdList.AddRange(equipSIdList);

		CrystalNetClient.NetworkPacket json = new make_C031b_CompositeItem();
		json.Opcode = 3;
		json.Subcode = 27;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CompositeItem.data");		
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
