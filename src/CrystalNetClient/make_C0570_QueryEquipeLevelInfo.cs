/*
 * Builds a packet with opcode 5 and subcode 112 around an empty C_QueryEquipeLevelInfo message,
 * serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0570_QueryEquipeLevelInfo : NetworkPacket
{
	public make_C0570_QueryEquipeLevelInfo(){}
	public static NetworkPacket Make(){
		ixvetec.C_QueryEquipeLevelInfo.data msg = new ixvetec.C_QueryEquipeLevelInfo.data();
		NetworkPacket packet = new make_C0570_QueryEquipeLevelInfo();
		packet.Opcode = 5;
		// Subcode 112 is 0x70, giving the hex pair 05/70.
		packet.Subcode = 112;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_QueryEquipeLevelInfo.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_QueryEquipeLevelInfo.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
