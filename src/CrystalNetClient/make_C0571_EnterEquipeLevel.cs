/*
 * Builds the opcode 5, subcode 113 packet whose C_EnterEquipeLevel message carries one id,
 * serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0571_EnterEquipeLevel : NetworkPacket
{
	public make_C0571_EnterEquipeLevel(){}
	public static NetworkPacket Make(int id){
		ixvetec.C_EnterEquipeLevel.data msg = new ixvetec.C_EnterEquipeLevel.data();
		msg.id = id;
		NetworkPacket packet = new make_C0571_EnterEquipeLevel();
		packet.Opcode = 5;
		// Subcode 113 is 0x71, giving the hex pair 05/71.
		packet.Subcode = 113;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_EnterEquipeLevel.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_EnterEquipeLevel.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
