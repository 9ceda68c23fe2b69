/*
 * Builds the opcode 5, subcode 83 packet for C_PickUpTrialScorePrize, carrying one trial type id
 * and a list of score ids, and serializes it with protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0553_PickUpTrialScorePrize : NetworkPacket
{
	public make_C0553_PickUpTrialScorePrize(){}
	public static NetworkPacket Make(int trialTypeId, List<int> trialScoreId){
		ixvetec.C_PickUpTrialScorePrize.data msg = new ixvetec.C_PickUpTrialScorePrize.data();
		msg.trialTypeId = trialTypeId;
		// Every id in trialScoreId is appended in list order, so one request can name several
		// entries; an empty list adds no ids.
		msg.trialScoreId.AddRange(trialScoreId);
		NetworkPacket packet = new make_C0553_PickUpTrialScorePrize();
		packet.Opcode = 5;
		packet.Subcode = 83;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_PickUpTrialScorePrize.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpTrialScorePrize.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
