/*
 * Serializes mineId as ixvetec.C_GuildTD_SweepMine.data into a new packet stamped with Opcode 18
 * and Subcode 40, and returns it.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1228_GuildTD_SweepMine : NetworkPacket
{
	public make_C1228_GuildTD_SweepMine()
	{
	}

	public static NetworkPacket Make(int mineId)
	{
		ixvetec.C_GuildTD_SweepMine.data data = new ixvetec.C_GuildTD_SweepMine.data();
		data.mineId = mineId;

		NetworkPacket netpacket = new make_C1228_GuildTD_SweepMine();
		netpacket.Opcode = 18;
		netpacket.Subcode = 40;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GuildTD_SweepMine.data");
		// Serialization runs last, after the header fields and the debug string are set, and any
		// exception it raises is ignored.
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GuildTD_SweepMine.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
