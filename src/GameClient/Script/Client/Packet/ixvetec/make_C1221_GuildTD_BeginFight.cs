/*
 * Builds the packet for ixvetec.C_GuildTD_BeginFight.data from mineOwnerCid, mineId and
 * mercenarySID, and tags it with Opcode 18 and Subcode 33 before serializing.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1221_GuildTD_BeginFight : NetworkPacket
{
	public make_C1221_GuildTD_BeginFight()
	{
	}

	public static NetworkPacket Make(long mineOwnerCid, int mineId, long mercenarySID)
	{
		ixvetec.C_GuildTD_BeginFight.data data = new ixvetec.C_GuildTD_BeginFight.data();
		data.mineOwnerCid = mineOwnerCid;
		data.mineId = mineId;
		data.mercenarySID = mercenarySID;

		NetworkPacket netpacket = new make_C1221_GuildTD_BeginFight();
		netpacket.Opcode = 18;
		netpacket.Subcode = 33;
		// The debug string is taken from the filled data object just before it is serialized, so
		// both reflect the same three values.
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GuildTD_BeginFight.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GuildTD_BeginFight.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		}

		return netpacket;
	}
}
