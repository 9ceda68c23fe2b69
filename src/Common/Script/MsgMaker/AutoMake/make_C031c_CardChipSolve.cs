/// <summary>
/// Make appends chipIds and chipCounts into the matching fields of an ixvetec.C_CardChipSolve.data
/// message. No list lengths are compared here. After filling, it records a debug string, tags the
/// packet with opcode 3 and subcode 28, and protobuf-serializes the message into RawDataStream.
/// </summary>
public class make_C031c_CardChipSolve : CrystalNetClient.NetworkPacket
{
	public make_C031c_CardChipSolve()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<int> chipIds, System.Collections.Generic.List<int> chipCounts)
	{
		var msg = new ixvetec.C_CardChipSolve.data();
		msg.chipIds.AddRange(chipIds);
		msg.chipCounts.AddRange(chipCounts);

		CrystalNetClient.NetworkPacket json = new make_C031c_CardChipSolve();
		json.Opcode = 3;
		json.Subcode = 28;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardChipSolve.data");		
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
