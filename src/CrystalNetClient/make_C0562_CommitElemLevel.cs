/*
 * Builds the opcode 5, subcode 98 packet for C_CommitElemLevel, filling in the id, success flag,
 * fight checks, time and blood percentage before protobuf serialization into RawDataStream.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0562_CommitElemLevel : NetworkPacket
{
	public make_C0562_CommitElemLevel(){}
	public static NetworkPacket Make(int id, bool success, List<core.FightCheck.data> checks, int time, float bloodPercent){
		ixvetec.C_CommitElemLevel.data msg = new ixvetec.C_CommitElemLevel.data();
		msg.id = id;
		msg.success = success;
		msg.checks.AddRange(checks);
		msg.time = time;
		// bloodPercent is a float that passes through unchanged; nothing here scales or clamps it.
		msg.bloodPercent = bloodPercent;
		NetworkPacket packet = new make_C0562_CommitElemLevel();
		packet.Opcode = 5;
		packet.Subcode = 98;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_CommitElemLevel.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_CommitElemLevel.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
