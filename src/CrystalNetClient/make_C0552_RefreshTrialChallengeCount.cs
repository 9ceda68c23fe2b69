/*
 * Builds a packet with opcode 5 and subcode 82 whose C_RefreshTrialChallengeCount message holds
 * the given trial type and difficulty, then protobuf-serializes it into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0552_RefreshTrialChallengeCount : NetworkPacket
{
	public make_C0552_RefreshTrialChallengeCount(){}
	public static NetworkPacket Make(int trialTypeId, int difficulty){
		ixvetec.C_RefreshTrialChallengeCount.data msg = new ixvetec.C_RefreshTrialChallengeCount.data();
		msg.trialTypeId = trialTypeId;
		msg.difficulty = difficulty;
		NetworkPacket packet = new make_C0552_RefreshTrialChallengeCount();
		packet.Opcode = 5;
		// Subcode 82 is 0x52, giving the hex pair 05/52 seen in the class name.
		packet.Subcode = 82;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_RefreshTrialChallengeCount.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_RefreshTrialChallengeCount.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
