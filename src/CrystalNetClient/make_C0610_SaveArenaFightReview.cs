/*
 * Builds the opcode 6, subcode 16 packet for C_SaveArenaFightReview, carrying a fight id, a
 * core.FightReviewInfo.data object and the fight-check entries, then serializes it with
 * protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0610_SaveArenaFightReview : NetworkPacket
{
	public make_C0610_SaveArenaFightReview(){}
	public static NetworkPacket Make(long fightId, core.FightReviewInfo.data fightReview, List<core.FightCheck.data> checks){
		ixvetec.C_SaveArenaFightReview.data msg = new ixvetec.C_SaveArenaFightReview.data();
		msg.fightId = fightId;
		msg.fightReview = fightReview;
		// Check entries are appended in the caller's order after the review object is assigned.
		msg.checks.AddRange(checks);
		NetworkPacket packet = new make_C0610_SaveArenaFightReview();
		packet.Opcode = 6;
		// Subcode 16 is 0x10, giving the hex pair 06/10.
		packet.Subcode = 16;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_SaveArenaFightReview.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_SaveArenaFightReview.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
