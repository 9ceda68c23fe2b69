/*
 * Builds a packet with opcode 6 and subcode 5 around an empty C_QueryArenaRankingList message,
 * serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0605_QueryArenaRankingList : NetworkPacket
{
	public make_C0605_QueryArenaRankingList(){}
	public static NetworkPacket Make(){
		ixvetec.C_QueryArenaRankingList.data msg = new ixvetec.C_QueryArenaRankingList.data();
		NetworkPacket packet = new make_C0605_QueryArenaRankingList();
		packet.Opcode = 6;
		// Opcode 6 with subcode 5 gives the hex pair 06/05.
		packet.Subcode = 5;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_QueryArenaRankingList.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_QueryArenaRankingList.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
