/*
 * Builds the opcode 5, subcode 80 packet whose C_EnterTrialLevel message carries trialTypeId and
 * difficulty exactly as passed, then serializes it with protobuf-net.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0550_EnterTrialLevel : NetworkPacket
{
	public make_C0550_EnterTrialLevel(){}
	public static NetworkPacket Make(int trialTypeId, int difficulty){
		ixvetec.C_EnterTrialLevel.data msg = new ixvetec.C_EnterTrialLevel.data();
		// Fields are set before the debug string and serialization, so both reflect the caller's
		// values; no range checks happen here.
		msg.trialTypeId = trialTypeId;
		msg.difficulty = difficulty;
		NetworkPacket packet = new make_C0550_EnterTrialLevel();
		packet.Opcode = 5;
		packet.Subcode = 80;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_EnterTrialLevel.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_EnterTrialLevel.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
