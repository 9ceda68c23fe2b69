/*
 * Returns a packet for ixvetec.C_UpLoadingKaKaoInviteList.data with Opcode 19 and Subcode 33. Make
 * sets no fields, so the message is serialized empty.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1321_UpLoadingKaKaoInviteList : NetworkPacket
{
	public make_C1321_UpLoadingKaKaoInviteList()
	{
	}

	/// <summary>
	/// Make has no parameters, so every call produces the same payload.
	/// </summary>
	public static NetworkPacket Make()
	{
		ixvetec.C_UpLoadingKaKaoInviteList.data data = new ixvetec.C_UpLoadingKaKaoInviteList.data();

		NetworkPacket netpacket = new make_C1321_UpLoadingKaKaoInviteList();
		netpacket.Opcode = 19;
		netpacket.Subcode = 33;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_UpLoadingKaKaoInviteList.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_UpLoadingKaKaoInviteList.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
