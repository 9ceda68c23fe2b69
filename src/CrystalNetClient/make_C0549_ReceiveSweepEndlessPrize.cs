/*
 * Creates an empty C_ReceiveSweepEndlessPrize message, wraps it in a packet with opcode 5 and
 * subcode 73, records a debug string and writes the protobuf-net bytes to RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0549_ReceiveSweepEndlessPrize : NetworkPacket
{
	public make_C0549_ReceiveSweepEndlessPrize(){}
	public static NetworkPacket Make(){
		ixvetec.C_ReceiveSweepEndlessPrize.data msg = new ixvetec.C_ReceiveSweepEndlessPrize.data();
		NetworkPacket packet = new make_C0549_ReceiveSweepEndlessPrize();
		packet.Opcode = 5;
		packet.Subcode = 73;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_ReceiveSweepEndlessPrize.data");
		// If serialization throws, the exception is caught and dropped, and the packet is returned
		// holding whatever the stream received.
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_ReceiveSweepEndlessPrize.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
