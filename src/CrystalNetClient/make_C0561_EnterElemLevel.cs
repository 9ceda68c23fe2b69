/*
 * Builds a packet with opcode 5 and subcode 97 whose C_EnterElemLevel message carries a single id,
 * serialized with protobuf-net.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0561_EnterElemLevel : NetworkPacket
{
	public make_C0561_EnterElemLevel(){}
	public static NetworkPacket Make(int id){
		ixvetec.C_EnterElemLevel.data msg = new ixvetec.C_EnterElemLevel.data();
		msg.id = id;
		NetworkPacket packet = new make_C0561_EnterElemLevel();
		packet.Opcode = 5;
		// Subcode 97 is 0x61, giving the hex pair 05/61.
		packet.Subcode = 97;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_EnterElemLevel.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_EnterElemLevel.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
