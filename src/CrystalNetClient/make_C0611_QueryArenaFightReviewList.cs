/*
 * Builds a packet with opcode 6 and subcode 17 whose C_QueryArenaFightReviewList message carries
 * one long cId, serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0611_QueryArenaFightReviewList : NetworkPacket
{
	public make_C0611_QueryArenaFightReviewList(){}
	public static NetworkPacket Make(long cId){
		ixvetec.C_QueryArenaFightReviewList.data msg = new ixvetec.C_QueryArenaFightReviewList.data();
		msg.cId = cId;
		NetworkPacket packet = new make_C0611_QueryArenaFightReviewList();
		packet.Opcode = 6;
		// Subcode 17 is 0x11, giving the hex pair 06/11.
		packet.Subcode = 17;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_QueryArenaFightReviewList.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_QueryArenaFightReviewList.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
