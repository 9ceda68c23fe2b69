/// <summary>
/// Make appends chipIds and chipCounts into an ixvetec.C_EquipChipSolve.data message as two
/// separate lists, and nothing here compares their lengths. It then records a debug string, tags
/// the packet with opcode 3 and subcode 29, and writes the protobuf body to RawDataStream.
/// </summary>
public class make_C031d_EquipChipSolve : CrystalNetClient.NetworkPacket
{
	public make_C031d_EquipChipSolve()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<int> chipIds, System.Collections.Generic.List<int> chipCounts)
	{
		var msg = new ixvetec.C_EquipChipSolve.data();
		msg.chipIds.AddRange(chipIds);
		msg.chipCounts.AddRange(chipCounts);

		CrystalNetClient.NetworkPacket json = new make_C031d_EquipChipSolve();
		json.Opcode = 3;
		json.Subcode = 29;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_EquipChipSolve.data");		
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
