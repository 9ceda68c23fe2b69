/*
 * Builds the opcode 6, subcode 1 packet whose C_QueryPlayerArenaInfo message carries one long cId,
 * serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0601_QueryPlayerArenaInfo : NetworkPacket
{
	public make_C0601_QueryPlayerArenaInfo(){}
	public static NetworkPacket Make(long cId){
		ixvetec.C_QueryPlayerArenaInfo.data msg = new ixvetec.C_QueryPlayerArenaInfo.data();
		msg.cId = cId;
		NetworkPacket packet = new make_C0601_QueryPlayerArenaInfo();
		// The opcode is 6 here, not 5, so the hex pair reads 06/01.
		packet.Opcode = 6;
		packet.Subcode = 1;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_QueryPlayerArenaInfo.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_QueryPlayerArenaInfo.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
