/*
 * Builds the opcode 5, subcode 134 packet around an empty C_QueryLevelTowerRankingList message,
 * serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0586_QueryLevelTowerRankingList : NetworkPacket
{
	public make_C0586_QueryLevelTowerRankingList(){}
	public static NetworkPacket Make(){
		ixvetec.C_QueryLevelTowerRankingList.data msg = new ixvetec.C_QueryLevelTowerRankingList.data();
		NetworkPacket packet = new make_C0586_QueryLevelTowerRankingList();
		packet.Opcode = 5;
		// Subcode 134 is 0x86, giving the hex pair 05/86.
		packet.Subcode = 134;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_QueryLevelTowerRankingList.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_QueryLevelTowerRankingList.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
