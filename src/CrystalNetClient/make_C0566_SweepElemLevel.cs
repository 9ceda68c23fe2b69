/*
 * Builds the opcode 5, subcode 102 packet whose C_SweepElemLevel message holds a single id,
 * serialized with protobuf-net.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0566_SweepElemLevel : NetworkPacket
{
	public make_C0566_SweepElemLevel(){}
	public static NetworkPacket Make(int id){
		ixvetec.C_SweepElemLevel.data msg = new ixvetec.C_SweepElemLevel.data();
		msg.id = id;
		NetworkPacket packet = new make_C0566_SweepElemLevel();
		packet.Opcode = 5;
		// Subcode 102 is 0x66, giving the hex pair 05/66.
		packet.Subcode = 102;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_SweepElemLevel.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_SweepElemLevel.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
