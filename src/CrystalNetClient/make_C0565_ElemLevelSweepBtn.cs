/*
 * Builds a packet with opcode 5 and subcode 101 carrying a C_ElemLevelSweepBtn message with one
 * id, serialized by protobuf-net.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0565_ElemLevelSweepBtn : NetworkPacket
{
	public make_C0565_ElemLevelSweepBtn(){}
	public static NetworkPacket Make(int id){
		ixvetec.C_ElemLevelSweepBtn.data msg = new ixvetec.C_ElemLevelSweepBtn.data();
		msg.id = id;
		NetworkPacket packet = new make_C0565_ElemLevelSweepBtn();
		packet.Opcode = 5;
		// Subcode 101 is 0x65, giving the hex pair 05/65.
		packet.Subcode = 101;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_ElemLevelSweepBtn.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_ElemLevelSweepBtn.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
