/*
 * Packs an amount and a list of friend strings into ixvetec.C_FacebookInviteFriend.data and
 * returns them as a packet tagged with Opcode 19 and Subcode 5.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using CrystalNetClient;

public class make_C1305_FacebookInviteFriend : NetworkPacket
{
	public make_C1305_FacebookInviteFriend()
	{
	}

	public static NetworkPacket Make(int amount, List<string> friends)
	{
		ixvetec.C_FacebookInviteFriend.data data = new ixvetec.C_FacebookInviteFriend.data();
		// amount is set separately from friends, and nothing here compares it with friends.Count.
		data.amount = amount;
		data.friends.AddRange(friends);

		NetworkPacket netpacket = new make_C1305_FacebookInviteFriend();
		netpacket.Opcode = 19;
		netpacket.Subcode = 5;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FacebookInviteFriend.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_FacebookInviteFriend.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
