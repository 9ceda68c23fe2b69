/*
 * Builds the opcode 5, subcode 74 packet around an empty C_ResetEndlessLevel message and
 * serializes it with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C054a_ResetEndlessLevel : NetworkPacket
{
	public make_C054a_ResetEndlessLevel(){}
	public static NetworkPacket Make(){
		ixvetec.C_ResetEndlessLevel.data msg = new ixvetec.C_ResetEndlessLevel.data();
		NetworkPacket packet = new make_C054a_ResetEndlessLevel();
		packet.Opcode = 5;
		// Subcode 74 is 0x4A, which gives the hex pair 05/4A used in the class name.
		packet.Subcode = 74;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_ResetEndlessLevel.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_ResetEndlessLevel.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
