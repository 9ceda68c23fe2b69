/*
 * Builds a ixvetec.C_KaKaoReceiveAllFriendGift.data request with no parameters as a packet with
 * Opcode 19 and Subcode 17.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1311_KaKaoReceiveAllFriendGift : NetworkPacket
{
	public make_C1311_KaKaoReceiveAllFriendGift()
	{
	}

	public static NetworkPacket Make()
	{
		ixvetec.C_KaKaoReceiveAllFriendGift.data data = new ixvetec.C_KaKaoReceiveAllFriendGift.data();

		NetworkPacket netpacket = new make_C1311_KaKaoReceiveAllFriendGift();
		netpacket.Opcode = 19;
		// The Opcode 19 subcodes used here are not contiguous, since this one jumps from 9 to 17.
		netpacket.Subcode = 17;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_KaKaoReceiveAllFriendGift.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_KaKaoReceiveAllFriendGift.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
