/*
 * Wraps an empty ixvetec.C_JinBiaoSaiRoomInfo.data request in a packet tagged with Opcode 21 and
 * Subcode 4, written into RawDataStream with protobuf.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1504_JinBiaoSaiRoomInfo : NetworkPacket
{
	public make_C1504_JinBiaoSaiRoomInfo()
	{
	}

	public static NetworkPacket Make()
	{
		ixvetec.C_JinBiaoSaiRoomInfo.data data = new ixvetec.C_JinBiaoSaiRoomInfo.data();

		NetworkPacket netpacket = new make_C1504_JinBiaoSaiRoomInfo();
		netpacket.Opcode = 21;
		netpacket.Subcode = 4;
		// The debug string names the message type as a literal that matches the type passed to
		// Serialize.
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_JinBiaoSaiRoomInfo.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_JinBiaoSaiRoomInfo.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
