/*
 * Builds the opcode 5, subcode 114 packet for C_CommitEquipeLevel, holding the level id, a
 * core.ProtoEnum.FightResult value and the fight-check entries, then serializes it with
 * protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0572_CommitEquipeLevel : NetworkPacket
{
	public make_C0572_CommitEquipeLevel(){}
	public static NetworkPacket Make(int id, core.ProtoEnum.FightResult fightResult, List<core.FightCheck.data> checks){
		ixvetec.C_CommitEquipeLevel.data msg = new ixvetec.C_CommitEquipeLevel.data();
		msg.id = id;
		msg.fightResult = fightResult;
		// Check entries are appended in the caller's order after the id and result are set.
		msg.checks.AddRange(checks);
		NetworkPacket packet = new make_C0572_CommitEquipeLevel();
		packet.Opcode = 5;
		packet.Subcode = 114;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CommitEquipeLevel.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_CommitEquipeLevel.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
