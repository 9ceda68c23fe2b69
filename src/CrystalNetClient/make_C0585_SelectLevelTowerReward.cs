/*
 * Builds a packet with opcode 5 and subcode 133 whose C_SelectLevelTowerReward message carries a
 * level id and a buff id, serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0585_SelectLevelTowerReward : NetworkPacket
{
	public make_C0585_SelectLevelTowerReward(){}
	public static NetworkPacket Make(int levelId, int buffId){
		ixvetec.C_SelectLevelTowerReward.data msg = new ixvetec.C_SelectLevelTowerReward.data();
		msg.levelId = levelId;
		msg.buffId = buffId;
		NetworkPacket packet = new make_C0585_SelectLevelTowerReward();
		packet.Opcode = 5;
		// Subcode 133 is 0x85, giving the hex pair 05/85.
		packet.Subcode = 133;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_SelectLevelTowerReward.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_SelectLevelTowerReward.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
