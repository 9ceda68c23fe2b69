/// <summary>
/// Make stores sId in an ixvetec.C_UpgradeCardLeaderSkillLvl.data message before recording the
/// debug string and serializing, so both carry the value. The packet is tagged opcode 3 and subcode
/// 19, with its protobuf body in RawDataStream.
/// </summary>
public class make_C0313_UpgradeCardLeaderSkillLvl : CrystalNetClient.NetworkPacket
{
	public make_C0313_UpgradeCardLeaderSkillLvl()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId)
	{
		var msg = new ixvetec.C_UpgradeCardLeaderSkillLvl.data();
		msg.sId = sId;

		CrystalNetClient.NetworkPacket json = new make_C0313_UpgradeCardLeaderSkillLvl();
		json.Opcode = 3;
		json.Subcode = 19;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_UpgradeCardLeaderSkillLvl.data");		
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
