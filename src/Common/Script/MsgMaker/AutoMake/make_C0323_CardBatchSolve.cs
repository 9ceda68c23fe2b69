/// <summary>
/// Make appends eight lists into the same-named fields of an ixvetec.C_CardBatchSolve.data message.
/// These are cardSIDs and equipSIDs (longs), followed by id and count lists (ints) for card, equip
/// and pet chips. No list lengths are compared. After every field is filled, it records a debug
/// string, tags the packet with opcode 3 and subcode 35, and protobuf-serializes the message into
/// RawDataStream.
/// </summary>
public class make_C0323_CardBatchSolve : CrystalNetClient.NetworkPacket
{
	public make_C0323_CardBatchSolve()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<long> cardSIDs, System.Collections.Generic.List<long> equipSIDs, System.Collections.Generic.List<int> cardChipIds, System.Collections.Generic.List<int> cardChipCounts, System.Collections.Generic.List<int> equipChipIds, System.Collections.Generic.List<int> equipChipCounts, System.Collections.Generic.List<int> petChipIds, System.Collections.Generic.List<int> petChipCount)
	{
		var msg = new ixvetec.C_CardBatchSolve.data();
		msg.cardSIDs.AddRange(cardSIDs);
		msg.equipSIDs.AddRange(equipSIDs);
		msg.cardChipIds.AddRange(cardChipIds);
		msg.cardChipCounts.AddRange(cardChipCounts);
		msg.equipChipIds.AddRange(equipChipIds);
		msg.equipChipCounts.AddRange(equipChipCounts);
		msg.petChipIds.AddRange(petChipIds);
		msg.petChipCount.AddRange(petChipCount);

		CrystalNetClient.NetworkPacket json = new make_C0323_CardBatchSolve();
		json.Opcode = 3;
		json.Subcode = 35;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardBatchSolve.data");		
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
