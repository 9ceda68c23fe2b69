/*
 * Sends the int reward in ixvetec.C_KaKaoFriendInviteRewardList.data, serialized with protobuf
 * into a packet tagged with Opcode 19 and Subcode 23.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1317_KaKaoFriendInviteRewardList : NetworkPacket
{
	public make_C1317_KaKaoFriendInviteRewardList()
	{
	}

	public static NetworkPacket Make(int reward)
	{
		ixvetec.C_KaKaoFriendInviteRewardList.data data = new ixvetec.C_KaKaoFriendInviteRewardList.data();
		// reward is the only field, assigned as given, and this method applies no range check to
		// it.
		data.reward = reward;

		NetworkPacket netpacket = new make_C1317_KaKaoFriendInviteRewardList();
		netpacket.Opcode = 19;
		netpacket.Subcode = 23;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_KaKaoFriendInviteRewardList.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_KaKaoFriendInviteRewardList.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
