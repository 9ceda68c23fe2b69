/*
 * Builds the opcode 5, subcode 128 packet carrying an empty C_QueryLevelTowerInfo message,
 * serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0580_QueryLevelTowerInfo : NetworkPacket
{
	public make_C0580_QueryLevelTowerInfo(){}
	public static NetworkPacket Make(){
		ixvetec.C_QueryLevelTowerInfo.data msg = new ixvetec.C_QueryLevelTowerInfo.data();
		NetworkPacket packet = new make_C0580_QueryLevelTowerInfo();
		packet.Opcode = 5;
		// Subcode 128 is 0x80, giving the hex pair 05/80.
		packet.Subcode = 128;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_QueryLevelTowerInfo.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_QueryLevelTowerInfo.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
