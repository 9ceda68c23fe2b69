/*
 * Builds a packet with Opcode 19 and Subcode 32 whose ixvetec.C_KaKaoDelFriend.data message
 * carries one ID string.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1320_KaKaoDelFriend : NetworkPacket
{
	public make_C1320_KaKaoDelFriend()
	{
	}

	public static NetworkPacket Make(string ID)
	{
		ixvetec.C_KaKaoDelFriend.data data = new ixvetec.C_KaKaoDelFriend.data();
		data.ID = ID;

		NetworkPacket netpacket = new make_C1320_KaKaoDelFriend();
		netpacket.Opcode = 19;
		// Subcode 32 also appears under Opcode 18 for Send_HelpInfo, so only the Opcode separates
		// the two headers.
		netpacket.Subcode = 32;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_KaKaoDelFriend.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_KaKaoDelFriend.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
