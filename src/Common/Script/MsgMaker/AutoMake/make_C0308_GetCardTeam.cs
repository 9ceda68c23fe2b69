/// <summary>
/// Make stores teamType in an ixvetec.C_GetCardTeam.data message ahead of the debug string and
/// serialization, so both reflect the argument. It tags the packet with opcode 3 and subcode 8 and
/// protobuf-serializes the message into RawDataStream.
/// </summary>
public class make_C0308_GetCardTeam : CrystalNetClient.NetworkPacket
{
	public make_C0308_GetCardTeam()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(int teamType)
	{
		var msg = new ixvetec.C_GetCardTeam.data();
		msg.teamType = teamType;

		CrystalNetClient.NetworkPacket json = new make_C0308_GetCardTeam();
		json.Opcode = 3;
		json.Subcode = 8;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_GetCardTeam.data");		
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
