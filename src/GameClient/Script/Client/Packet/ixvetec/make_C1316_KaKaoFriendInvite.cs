/*
 * Wraps one ID string in ixvetec.C_KaKaoFriendInvite.data and returns the packet with Opcode 19
 * and Subcode 22.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1316_KaKaoFriendInvite : NetworkPacket
{
	public make_C1316_KaKaoFriendInvite()
	{
	}

	public static NetworkPacket Make(string ID)
	{
		ixvetec.C_KaKaoFriendInvite.data data = new ixvetec.C_KaKaoFriendInvite.data();
		data.ID = ID;

		NetworkPacket netpacket = new make_C1316_KaKaoFriendInvite();
		netpacket.Opcode = 19;
		netpacket.Subcode = 22;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_KaKaoFriendInvite.data");
		try {
			// As in every builder here, an exception from Serialize is caught and the packet is
			// still returned.
			ProtoBuf.Serializer.Serialize<ixvetec.C_KaKaoFriendInvite.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
