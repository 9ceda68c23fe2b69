/*
 * Builds the opcode 5, subcode 100 packet whose C_SelectElemLevelRewardEx message carries an item
 * id and an amount, and serializes it with protobuf-net.
 */
using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0564_SelectElemLevelRewardEx : NetworkPacket
{
	public make_C0564_SelectElemLevelRewardEx(){}
	public static NetworkPacket Make(int itemID, int amount){
		ixvetec.C_SelectElemLevelRewardEx.data msg = new ixvetec.C_SelectElemLevelRewardEx.data();
		msg.itemID = itemID;
		// amount is copied as given; zero or negative values are not checked here.
		msg.amount = amount;
		NetworkPacket packet = new make_C0564_SelectElemLevelRewardEx();
		packet.Opcode = 5;
		packet.Subcode = 100;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_SelectElemLevelRewardEx.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_SelectElemLevelRewardEx.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
