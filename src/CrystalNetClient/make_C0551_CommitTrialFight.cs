/*
 * Builds the opcode 5, subcode 81 packet for C_CommitTrialFight, copying the trial type,
 * difficulty, result, time, score and fight-check entries into the message before protobuf
 * serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0551_CommitTrialFight : NetworkPacket
{
	public make_C0551_CommitTrialFight(){}
	public static NetworkPacket Make(int trialTypeId, int difficulty, int res, int useTime, int score, List<core.FightCheck.data> checks){
		ixvetec.C_CommitTrialFight.data msg = new ixvetec.C_CommitTrialFight.data();
		msg.trialTypeId = trialTypeId;
		msg.difficulty = difficulty;
		msg.res = res;
		msg.useTime = useTime;
		msg.score = score;
		// AddRange appends the caller's check entries to the message's list, keeping their order.
		msg.checks.AddRange(checks);
		NetworkPacket packet = new make_C0551_CommitTrialFight();
		packet.Opcode = 5;
		packet.Subcode = 81;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CommitTrialFight.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_CommitTrialFight.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
