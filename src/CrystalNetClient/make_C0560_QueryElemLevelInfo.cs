/*
 * Builds the opcode 5, subcode 96 packet carrying an empty C_QueryElemLevelInfo message, with a
 * debug string and protobuf-net serialization into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0560_QueryElemLevelInfo : NetworkPacket
{
	public make_C0560_QueryElemLevelInfo(){}
	public static NetworkPacket Make(){
		ixvetec.C_QueryElemLevelInfo.data msg = new ixvetec.C_QueryElemLevelInfo.data();
		NetworkPacket packet = new make_C0560_QueryElemLevelInfo();
		packet.Opcode = 5;
		// Subcode 96 is 0x60, which gives the hex pair 05/60.
		packet.Subcode = 96;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_QueryElemLevelInfo.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_QueryElemLevelInfo.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
