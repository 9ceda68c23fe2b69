/*
 * Puts mineId into ixvetec.C_GuildTD_ObtainMine.data and returns a packet with Opcode 18 and
 * Subcode 38 whose RawDataStream holds the protobuf bytes.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1226_GuildTD_ObtainMine : NetworkPacket
{
	public make_C1226_GuildTD_ObtainMine()
	{
	}

	public static NetworkPacket Make(int mineId)
	{
		ixvetec.C_GuildTD_ObtainMine.data data = new ixvetec.C_GuildTD_ObtainMine.data();
		data.mineId = mineId;

		NetworkPacket netpacket = new make_C1226_GuildTD_ObtainMine();
		netpacket.Opcode = 18;
		netpacket.Subcode = 38;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GuildTD_ObtainMine.data");
		// If serializing throws, the exception is discarded and the packet is still returned.
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GuildTD_ObtainMine.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
