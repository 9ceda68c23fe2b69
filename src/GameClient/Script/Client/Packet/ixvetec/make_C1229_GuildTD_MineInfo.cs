/*
 * Sends a list of refIds in ixvetec.C_GuildTD_MineInfo.data, built into a packet with Opcode 18
 * and Subcode 41.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using CrystalNetClient;

public class make_C1229_GuildTD_MineInfo : NetworkPacket
{
	public make_C1229_GuildTD_MineInfo()
	{
	}

	public static NetworkPacket Make(List<int> refIds)
	{
		ixvetec.C_GuildTD_MineInfo.data data = new ixvetec.C_GuildTD_MineInfo.data();
		// The ids are appended to data.refIds with AddRange, so an empty list produces a message
		// with no refIds.
		data.refIds.AddRange(refIds);

		NetworkPacket netpacket = new make_C1229_GuildTD_MineInfo();
		netpacket.Opcode = 18;
		netpacket.Subcode = 41;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GuildTD_MineInfo.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GuildTD_MineInfo.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
