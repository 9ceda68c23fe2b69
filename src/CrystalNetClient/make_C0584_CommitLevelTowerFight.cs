/*
 * Builds the opcode 5, subcode 132 packet for C_CommitLevelTowerFight, copying the result, level,
 * time, star count, boss id and hp, the fight checks, and four per-entry lists into the message
 * before protobuf serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0584_CommitLevelTowerFight : NetworkPacket
{
	public make_C0584_CommitLevelTowerFight(){}
	public static NetworkPacket Make(int res, int level, int useTime, List<long> sidList, List<int> hpList, List<int> rageList, List<int> isDeadList, int star, List<core.FightCheck.data> checks, int bossId, int bossHp){
		ixvetec.C_CommitLevelTowerFight.data msg = new ixvetec.C_CommitLevelTowerFight.data();
		msg.res = res;
		msg.level = level;
		msg.useTime = useTime;
		// The sid, hp, rage and isDead lists are each appended on their own in the caller's order,
		// and nothing here compares their lengths.
		msg.sidList.AddRange(sidList);
		msg.hpList.AddRange(hpList);
		msg.rageList.AddRange(rageList);
		msg.isDeadList.AddRange(isDeadList);
		msg.star = star;
		msg.checks.AddRange(checks);
		msg.bossId = bossId;
		msg.bossHp = bossHp;
		NetworkPacket packet = new make_C0584_CommitLevelTowerFight();
		packet.Opcode = 5;
		// Subcode 132 is 0x84, giving the hex pair 05/84.
		packet.Subcode = 132;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CommitLevelTowerFight.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_CommitLevelTowerFight.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
