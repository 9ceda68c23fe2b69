/*
 * Puts a single string ID into ixvetec.C_KaKaoReceiveFriendGift.data and returns it in a packet
 * tagged with Opcode 19 and Subcode 18.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1312_KaKaoReceiveFriendGift : NetworkPacket
{
	public make_C1312_KaKaoReceiveFriendGift()
	{
	}

	/// <summary>
	/// Unlike the ReceiveAllFriendGift builder, which sends an empty message, this one carries an
	/// ID.
	/// </summary>
	public static NetworkPacket Make(string ID)
	{
		ixvetec.C_KaKaoReceiveFriendGift.data data = new ixvetec.C_KaKaoReceiveFriendGift.data();
		data.ID = ID;

		NetworkPacket netpacket = new make_C1312_KaKaoReceiveFriendGift();
		netpacket.Opcode = 19;
		netpacket.Subcode = 18;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_KaKaoReceiveFriendGift.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_KaKaoReceiveFriendGift.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
