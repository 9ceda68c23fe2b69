/// <summary>
/// Make builds a packet for an empty ixvetec.C_LoadSacrificeList.data message. It stamps the packet
/// with opcode 2 and subcode 116, stores a debug string from the message's properties, and writes
/// the protobuf form of the message to RawDataStream.
/// </summary>
public class make_C0274_LoadSacrificeList : CrystalNetClient.NetworkPacket
{
	public make_C0274_LoadSacrificeList()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make()
	{
		var msg = new ixvetec.C_LoadSacrificeList.data();
		CrystalNetClient.NetworkPacket json = new make_C0274_LoadSacrificeList();
		json.Opcode = 2;
		json.Subcode = 116;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_LoadSacrificeList.data");		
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
