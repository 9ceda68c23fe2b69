/*
 * Builds a packet with opcode 5 and subcode 135 carrying an empty C_LevelTowerActivityInfo
 * message, serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0587_LevelTowerActivityInfo : NetworkPacket
{
	public make_C0587_LevelTowerActivityInfo(){}
	public static NetworkPacket Make(){
		ixvetec.C_LevelTowerActivityInfo.data msg = new ixvetec.C_LevelTowerActivityInfo.data();
		NetworkPacket packet = new make_C0587_LevelTowerActivityInfo();
		packet.Opcode = 5;
		// Subcode 135 is 0x87, giving the hex pair 05/87.
		packet.Subcode = 135;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_LevelTowerActivityInfo.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_LevelTowerActivityInfo.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
