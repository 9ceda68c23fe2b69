/*
 * Copies a fight outcome, team member ids, check entries, the card HP list and the fight detail
 * into one ixvetec.C_GuildTD_CommitFightResult.data message. It then serializes that message with
 * protobuf into a new packet tagged with Opcode 18 and Subcode 34.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using CrystalNetClient;

public class make_C1222_GuildTD_CommitFightResult : NetworkPacket
{
	public make_C1222_GuildTD_CommitFightResult()
	{
	}

	public static NetworkPacket Make(long fightID, long mineOwnerCid, int mineId, core.ProtoEnum.FightResult fightResult, long mercenarySID, List<long> teamMembers, List<core.FightCheck.data> checks, core.TDMineInfo.tdCardList cardHpList, core.FightReviewInfo.data fightDetail)
	{
		ixvetec.C_GuildTD_CommitFightResult.data data = new ixvetec.C_GuildTD_CommitFightResult.data();
		data.fightID = fightID;
		data.mineOwnerCid = mineOwnerCid;
		data.mineId = mineId;
		data.fightResult = fightResult;
		data.mercenarySID = mercenarySID;
		// The two lists are appended with AddRange into collections that data already holds,
		// rather than replacing those collections.
		data.teamMembers.AddRange(teamMembers);
		data.checks.AddRange(checks);
		data.cardHpList = cardHpList;
		data.fightDetail = fightDetail;

		NetworkPacket netpacket = new make_C1222_GuildTD_CommitFightResult();
		netpacket.Opcode = 18;
		netpacket.Subcode = 34;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GuildTD_CommitFightResult.data");
		// A serialization exception is caught and ignored, and the packet is returned in either
		// case.
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GuildTD_CommitFightResult.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
