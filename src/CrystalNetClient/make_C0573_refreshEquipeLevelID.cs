/*
 * Builds a packet with opcode 5 and subcode 115 around an empty C_refreshEquipeLevelID message,
 * serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0573_refreshEquipeLevelID : NetworkPacket
{
	public make_C0573_refreshEquipeLevelID(){}
	public static NetworkPacket Make(){
		ixvetec.C_refreshEquipeLevelID.data msg = new ixvetec.C_refreshEquipeLevelID.data();
		NetworkPacket packet = new make_C0573_refreshEquipeLevelID();
		packet.Opcode = 5;
		// Subcode 115 is 0x73, giving the hex pair 05/73.
		packet.Subcode = 115;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_refreshEquipeLevelID.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_refreshEquipeLevelID.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
