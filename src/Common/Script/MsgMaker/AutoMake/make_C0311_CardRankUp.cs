/// <summary>
/// Make sets sId and expDust and appends sIdList into an ixvetec.C_CardRankUp.data message. It then
/// records a debug string of those properties and tags the packet with opcode 3 and subcode 17.
/// Finally it protobuf-serializes the filled message into RawDataStream.
/// </summary>
public class make_C0311_CardRankUp : CrystalNetClient.NetworkPacket
{
	public make_C0311_CardRankUp()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId, System.Collections.Generic.List<long> sIdList, int expDust)
	{
		var msg = new ixvetec.C_CardRankUp.data();
		msg.sId = sId;
		msg.sIdList.AddRange(sIdList);
		msg.expDust = expDust;

		CrystalNetClient.NetworkPacket json = new make_C0311_CardRankUp();
		json.Opcode = 3;
		json.Subcode = 17;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CardRankUp.data");		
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
