/*
 * Builds a packet with opcode 5 and subcode 137 whose C_ReviveCard message holds one long cardId,
 * serialized with protobuf-net.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0589_ReviveCard : NetworkPacket
{
	public make_C0589_ReviveCard(){}
	public static NetworkPacket Make(long cardId){
		ixvetec.C_ReviveCard.data msg = new ixvetec.C_ReviveCard.data();
		msg.cardId = cardId;
		NetworkPacket packet = new make_C0589_ReviveCard();
		packet.Opcode = 5;
		// Subcode 137 is 0x89, giving the hex pair 05/89.
		packet.Subcode = 137;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_ReviveCard.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_ReviveCard.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
