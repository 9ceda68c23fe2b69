/*
 * Wraps a single fightID in ixvetec.C_GuildTD_QueryDefenceRecordDetail.data and returns it as a
 * protobuf-serialized packet tagged with Opcode 18 and Subcode 36.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1224_GuildTD_QueryDefenceRecordDetail : NetworkPacket
{
	public make_C1224_GuildTD_QueryDefenceRecordDetail()
	{
	}

	public static NetworkPacket Make(long fightID)
	{
		ixvetec.C_GuildTD_QueryDefenceRecordDetail.data data = new ixvetec.C_GuildTD_QueryDefenceRecordDetail.data();
		// fightID is the only field set, and it is assigned before SetDebugStr and serialization
		// so that both include it.
		data.fightID = fightID;

		NetworkPacket netpacket = new make_C1224_GuildTD_QueryDefenceRecordDetail();
		netpacket.Opcode = 18;
		netpacket.Subcode = 36;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GuildTD_QueryDefenceRecordDetail.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GuildTD_QueryDefenceRecordDetail.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
