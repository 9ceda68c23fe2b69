/*
 * Builds the opcode 6, subcode 18 packet whose C_ReadArenaFightReview message holds a cId and a
 * fightId, both longs, serialized with protobuf-net.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0612_ReadArenaFightReview : NetworkPacket
{
	public make_C0612_ReadArenaFightReview(){}
	public static NetworkPacket Make(long cId, long fightId){
		ixvetec.C_ReadArenaFightReview.data msg = new ixvetec.C_ReadArenaFightReview.data();
		msg.cId = cId;
		msg.fightId = fightId;
		NetworkPacket packet = new make_C0612_ReadArenaFightReview();
		packet.Opcode = 6;
		// Subcode 18 is 0x12, giving the hex pair 06/12.
		packet.Subcode = 18;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_ReadArenaFightReview.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_ReadArenaFightReview.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
