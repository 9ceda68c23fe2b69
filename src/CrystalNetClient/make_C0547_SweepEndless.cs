/*
 * Builds a packet that carries an empty C_SweepEndless message, tags it with opcode 5 and subcode
 * 71, and serializes it with protobuf-net into RawDataStream.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0547_SweepEndless : NetworkPacket
{
	public make_C0547_SweepEndless(){}
	public static NetworkPacket Make(){
		ixvetec.C_SweepEndless.data msg = new ixvetec.C_SweepEndless.data();
		NetworkPacket packet = new make_C0547_SweepEndless();
		packet.Opcode = 5;
		// Subcode 71 is 0x47, so opcode and subcode read 05/47 in hex, the same digits as in the
		// class name.
		packet.Subcode = 71;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_SweepEndless.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_SweepEndless.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
