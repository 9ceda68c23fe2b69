/// <summary>
/// Make writes sId into an ixvetec.C_UpgradeCardActiveSkillLvl.data message before the debug string
/// and serialization, so both capture it. The packet is tagged opcode 3 and subcode 16, and the
/// message is protobuf-serialized into RawDataStream.
/// </summary>
public class make_C0310_UpgradeCardActiveSkillLvl : CrystalNetClient.NetworkPacket
{
	public make_C0310_UpgradeCardActiveSkillLvl()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(long sId)
	{
		var msg = new ixvetec.C_UpgradeCardActiveSkillLvl.data();
		msg.sId = sId;

		CrystalNetClient.NetworkPacket json = new make_C0310_UpgradeCardActiveSkillLvl();
		json.Opcode = 3;
		json.Subcode = 16;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_UpgradeCardActiveSkillLvl.data");		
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
