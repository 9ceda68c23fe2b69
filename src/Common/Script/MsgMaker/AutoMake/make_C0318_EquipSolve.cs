/// <summary>
/// Make stores sId in an ixvetec.C_EquipSolve.data message ahead of the debug string and
/// serialization. It tags the packet with opcode 3 and subcode 24 and writes the protobuf body to
/// RawDataStream.
/// </summary>
public class make_C0318_EquipSolve : CrystalNetClient.NetworkPacket
{
	public make_C0318_EquipSolve()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId)
	{
		var msg = new ixvetec.C_EquipSolve.data();
		msg.sId = sId;

		CrystalNetClient.NetworkPacket json = new make_C0318_EquipSolve();
		json.Opcode = 3;
		json.Subcode = 24;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_EquipSolve.data");		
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
