/*
 * Creates a packet for ixvetec.C_GuildTD_QueryDefenceRecordList.data with Opcode 18 and Subcode
 * 35. The message has no fields set, so only its default serialized form goes into RawDataStream.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1223_GuildTD_QueryDefenceRecordList : NetworkPacket
{
	public make_C1223_GuildTD_QueryDefenceRecordList()
	{
	}

	/// <summary>
	/// Make takes no arguments, so every call yields an equivalent packet.
	/// </summary>
	public static NetworkPacket Make()
	{
		ixvetec.C_GuildTD_QueryDefenceRecordList.data data = new ixvetec.C_GuildTD_QueryDefenceRecordList.data();

		NetworkPacket netpacket = new make_C1223_GuildTD_QueryDefenceRecordList();
		netpacket.Opcode = 18;
		netpacket.Subcode = 35;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GuildTD_QueryDefenceRecordList.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GuildTD_QueryDefenceRecordList.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
