/*
 * Builds a packet with opcode 5 and subcode 99 whose C_SelectElemLevelReward message holds the
 * chosen rewardID, serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0563_SelectElemLevelReward : NetworkPacket
{
	public make_C0563_SelectElemLevelReward(){}
	public static NetworkPacket Make(int rewardID){
		ixvetec.C_SelectElemLevelReward.data msg = new ixvetec.C_SelectElemLevelReward.data();
		msg.rewardID = rewardID;
		NetworkPacket packet = new make_C0563_SelectElemLevelReward();
		packet.Opcode = 5;
		// Subcode 99 is 0x63, giving the hex pair 05/63.
		packet.Subcode = 99;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_SelectElemLevelReward.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_SelectElemLevelReward.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
