/*
 * Packs friendList into ixvetec.C_KaKaoFriendList.data and serializes it with protobuf into a
 * packet stamped with Opcode 19 and Subcode 21.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using CrystalNetClient;

public class make_C1315_KaKaoFriendList : NetworkPacket
{
	public make_C1315_KaKaoFriendList()
	{
	}

	public static NetworkPacket Make(List<string> friendList)
	{
		ixvetec.C_KaKaoFriendList.data data = new ixvetec.C_KaKaoFriendList.data();
		// An empty friendList still yields a packet, whose message has no entries.
		data.friendList.AddRange(friendList);

		NetworkPacket netpacket = new make_C1315_KaKaoFriendList();
		netpacket.Opcode = 19;
		netpacket.Subcode = 21;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_KaKaoFriendList.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_KaKaoFriendList.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
