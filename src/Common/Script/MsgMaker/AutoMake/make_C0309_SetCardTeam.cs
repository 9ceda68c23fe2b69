/// <summary>
/// Make sets teamType and appends the contents of battleCards, reserveCards, cheerCards, tdCards
/// and reservePos into the same-named fields of an ixvetec.C_SetCardTeam.data message. The debug
/// string and the protobuf body are produced only after all fields are filled, so both reflect the
/// arguments. The packet is tagged opcode 3 and subcode 9, serialized into RawDataStream, and
/// returned as the base packet type.
/// </summary>
public class make_C0309_SetCardTeam : CrystalNetClient.NetworkPacket
{
	public make_C0309_SetCardTeam()
	{
	}
	
	static public CrystalNetClient.NetworkPacket Make(int teamType, System.Collections.Generic.List<long> battleCards, System.Collections.Generic.List<long> reserveCards, System.Collections.Generic.List<core.CheerCard.data> cheerCards, System.Collections.Generic.List<core.TowerDefenceCard.data> tdCards, System.Collections.Generic.List<core.CheerCard.data> reservePos)
	{
		var msg = new ixvetec.C_SetCardTeam.data();
		msg.teamType = teamType;
		msg.battleCards.AddRange(battleCards);
		msg.reserveCards.AddRange(reserveCards);
		msg.cheerCards.AddRange(cheerCards);
		msg.tdCards.AddRange(tdCards);
		msg.reservePos.AddRange(reservePos);

		CrystalNetClient.NetworkPacket json = new make_C0309_SetCardTeam();
		json.Opcode = 3;
		json.Subcode = 9;
		json.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_SetCardTeam.data");		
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
