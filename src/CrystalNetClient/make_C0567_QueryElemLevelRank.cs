/*
 * Builds a packet with opcode 5 and subcode 103 whose C_QueryElemLevelRank message carries one id,
 * then protobuf-serializes it into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0567_QueryElemLevelRank : NetworkPacket
{
	public make_C0567_QueryElemLevelRank(){}
	public static NetworkPacket Make(int id){
		ixvetec.C_QueryElemLevelRank.data msg = new ixvetec.C_QueryElemLevelRank.data();
		msg.id = id;
		NetworkPacket packet = new make_C0567_QueryElemLevelRank();
		packet.Opcode = 5;
		// Subcode 103 is 0x67, giving the hex pair 05/67.
		packet.Subcode = 103;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_QueryElemLevelRank.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_QueryElemLevelRank.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
