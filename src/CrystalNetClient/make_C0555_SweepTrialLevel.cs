/*
 * Builds a packet with opcode 5 and subcode 85 around a C_SweepTrialLevel message holding the
 * given trial type and difficulty, serialized by protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0555_SweepTrialLevel : NetworkPacket
{
	public make_C0555_SweepTrialLevel(){}
	public static NetworkPacket Make(int trialTypeId, int difficulty){
		ixvetec.C_SweepTrialLevel.data msg = new ixvetec.C_SweepTrialLevel.data();
		msg.trialTypeId = trialTypeId;
		msg.difficulty = difficulty;
		NetworkPacket packet = new make_C0555_SweepTrialLevel();
		packet.Opcode = 5;
		// Subcode 85 is 0x55, so the hex pair is 05/55.
		packet.Subcode = 85;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_SweepTrialLevel.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_SweepTrialLevel.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
