/// <summary>
/// Make copies sId and passiveIdx into an ixvetec.C_UpgradeCardPassiveSkillLvl.data message. It
/// then records a debug string of the filled properties and tags the packet with opcode 3 and
/// subcode 20. Last, it protobuf-serializes the message into RawDataStream.
/// </summary>
public class make_C0314_UpgradeCardPassiveSkillLvl : CrystalNetClient.NetworkPacket
{
	public make_C0314_UpgradeCardPassiveSkillLvl()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId, int passiveIdx)
	{
		var msg = new ixvetec.C_UpgradeCardPassiveSkillLvl.data();
		msg.sId = sId;
		msg.passiveIdx = passiveIdx;

		CrystalNetClient.NetworkPacket json = new make_C0314_UpgradeCardPassiveSkillLvl();
		json.Opcode = 3;
		json.Subcode = 20;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_UpgradeCardPassiveSkillLvl.data");		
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
