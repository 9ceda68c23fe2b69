/*
 * Builds the opcode 5, subcode 136 packet whose C_UseBloodItem message holds one long cardId,
 * serialized with protobuf-net.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0588_UseBloodItem : NetworkPacket
{
	public make_C0588_UseBloodItem(){}
	public static NetworkPacket Make(long cardId){
		ixvetec.C_UseBloodItem.data msg = new ixvetec.C_UseBloodItem.data();
		msg.cardId = cardId;
		NetworkPacket packet = new make_C0588_UseBloodItem();
		packet.Opcode = 5;
		// Subcode 136 is 0x88, giving the hex pair 05/88.
		packet.Subcode = 136;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_UseBloodItem.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_UseBloodItem.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
