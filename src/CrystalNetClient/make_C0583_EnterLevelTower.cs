/*
 * Builds a packet with opcode 5 and subcode 131 around an empty C_EnterLevelTower message,
 * serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0583_EnterLevelTower : NetworkPacket
{
	public make_C0583_EnterLevelTower(){}
	public static NetworkPacket Make(){
		ixvetec.C_EnterLevelTower.data msg = new ixvetec.C_EnterLevelTower.data();
		NetworkPacket packet = new make_C0583_EnterLevelTower();
		packet.Opcode = 5;
		// Subcode 131 is 0x83, giving the hex pair 05/83.
		packet.Subcode = 131;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_EnterLevelTower.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_EnterLevelTower.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
