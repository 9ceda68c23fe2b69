/*
 * Creates an empty ixvetec.C_NotifyAccountBinding.data request and wraps it in a packet tagged
 * with Opcode 19 and Subcode 35, serialized with protobuf.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1323_NotifyAccountBinding : NetworkPacket
{
	public make_C1323_NotifyAccountBinding()
	{
	}

	public static NetworkPacket Make()
	{
		ixvetec.C_NotifyAccountBinding.data data = new ixvetec.C_NotifyAccountBinding.data();

		NetworkPacket netpacket = new make_C1323_NotifyAccountBinding();
		netpacket.Opcode = 19;
		netpacket.Subcode = 35;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_NotifyAccountBinding.data");
		// Serialize writes into netpacket.RawDataStream, and any exception it throws is caught and
		// ignored.
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_NotifyAccountBinding.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
