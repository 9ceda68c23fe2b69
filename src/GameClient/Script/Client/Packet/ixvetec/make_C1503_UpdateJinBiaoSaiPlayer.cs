/*
 * Returns a packet holding an empty ixvetec.C_UpdateJinBiaoSaiPlayer.data message, with Opcode 21
 * and Subcode 3.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1503_UpdateJinBiaoSaiPlayer : NetworkPacket
{
	public make_C1503_UpdateJinBiaoSaiPlayer()
	{
	}

	/// <summary>
	/// With no parameters, the payload is the message's default serialized form.
	/// </summary>
	public static NetworkPacket Make()
	{
		ixvetec.C_UpdateJinBiaoSaiPlayer.data data = new ixvetec.C_UpdateJinBiaoSaiPlayer.data();

		NetworkPacket netpacket = new make_C1503_UpdateJinBiaoSaiPlayer();
		netpacket.Opcode = 21;
		netpacket.Subcode = 3;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_UpdateJinBiaoSaiPlayer.data");
		// A failed Serialize call is caught, and the packet is returned anyway.
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_UpdateJinBiaoSaiPlayer.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
