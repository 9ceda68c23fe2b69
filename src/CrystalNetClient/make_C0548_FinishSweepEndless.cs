/*
 * Builds a packet for an empty C_FinishSweepEndless message with opcode 5 and subcode 72, then
 * serializes it with protobuf-net into the packet's RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0548_FinishSweepEndless : NetworkPacket
{
	public make_C0548_FinishSweepEndless(){}
	public static NetworkPacket Make(){
		ixvetec.C_FinishSweepEndless.data msg = new ixvetec.C_FinishSweepEndless.data();
		NetworkPacket packet = new make_C0548_FinishSweepEndless();
		packet.Opcode = 5;
		packet.Subcode = 72;
		// The debug string is read from the message before serialization, so it shows the same
		// field values that go on the wire.
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_FinishSweepEndless.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_FinishSweepEndless.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
