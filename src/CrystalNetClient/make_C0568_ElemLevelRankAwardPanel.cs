/*
 * Builds the opcode 5, subcode 104 packet carrying a C_ElemLevelRankAwardPanel message with one
 * id, serialized with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0568_ElemLevelRankAwardPanel : NetworkPacket
{
	public make_C0568_ElemLevelRankAwardPanel(){}
	public static NetworkPacket Make(int id){
		ixvetec.C_ElemLevelRankAwardPanel.data msg = new ixvetec.C_ElemLevelRankAwardPanel.data();
		msg.id = id;
		NetworkPacket packet = new make_C0568_ElemLevelRankAwardPanel();
		packet.Opcode = 5;
		// Subcode 104 is 0x68, giving the hex pair 05/68.
		packet.Subcode = 104;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_ElemLevelRankAwardPanel.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_ElemLevelRankAwardPanel.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
