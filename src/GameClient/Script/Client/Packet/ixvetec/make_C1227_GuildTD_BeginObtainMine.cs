/*
 * Builds a packet from one mineId like the ObtainMine builder, but uses
 * ixvetec.C_GuildTD_BeginObtainMine.data and Subcode 39 under Opcode 18. Make serializes the
 * message into the packet's RawDataStream.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1227_GuildTD_BeginObtainMine : NetworkPacket
{
	public make_C1227_GuildTD_BeginObtainMine()
	{
	}

	public static NetworkPacket Make(int mineId)
	{
		ixvetec.C_GuildTD_BeginObtainMine.data data = new ixvetec.C_GuildTD_BeginObtainMine.data();
		data.mineId = mineId;

		NetworkPacket netpacket = new make_C1227_GuildTD_BeginObtainMine();
		// Only the message type and the Subcode differ from the ObtainMine builder.
		netpacket.Opcode = 18;
		netpacket.Subcode = 39;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GuildTD_BeginObtainMine.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GuildTD_BeginObtainMine.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
