/// <summary>
/// Make sets sId on an ixvetec.C_CardSolve.data message first, so the debug string and the protobuf
/// body written to RawDataStream reflect it. The packet carries opcode 3 and subcode 23.
/// </summary>
public class make_C0317_CardSolve : CrystalNetClient.NetworkPacket
{
	public make_C0317_CardSolve()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId)
	{
		var msg = new ixvetec.C_CardSolve.data();
		msg.sId = sId;

		CrystalNetClient.NetworkPacket json = new make_C0317_CardSolve();
		json.Opcode = 3;
		json.Subcode = 23;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardSolve.data");		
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
