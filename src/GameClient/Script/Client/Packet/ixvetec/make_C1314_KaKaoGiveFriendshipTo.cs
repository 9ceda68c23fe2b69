/*
 * Sends a list of ID strings in ixvetec.C_KaKaoGiveFriendshipTo.data as a packet with Opcode 19
 * and Subcode 20.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using CrystalNetClient;

public class make_C1314_KaKaoGiveFriendshipTo : NetworkPacket
{
	public make_C1314_KaKaoGiveFriendshipTo()
	{
	}

	public static NetworkPacket Make(List<string> ID)
	{
		ixvetec.C_KaKaoGiveFriendshipTo.data data = new ixvetec.C_KaKaoGiveFriendshipTo.data();
		// Here ID is a list appended with AddRange, whereas the other builders with an ID field
		// take a single string.
		data.ID.AddRange(ID);

		NetworkPacket netpacket = new make_C1314_KaKaoGiveFriendshipTo();
		netpacket.Opcode = 19;
		netpacket.Subcode = 20;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_KaKaoGiveFriendshipTo.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_KaKaoGiveFriendshipTo.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
