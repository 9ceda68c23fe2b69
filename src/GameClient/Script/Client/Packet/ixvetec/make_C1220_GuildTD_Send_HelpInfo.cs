/*
 * Packs mineId and position into a ixvetec.C_GuildTD_Send_HelpInfo.data message and returns it as
 * a packet with Opcode 18 and Subcode 32, serialized with protobuf into RawDataStream.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1220_GuildTD_Send_HelpInfo : NetworkPacket
{
	public make_C1220_GuildTD_Send_HelpInfo()
	{
	}

	public static NetworkPacket Make(int mineId, int position)
	{
		ixvetec.C_GuildTD_Send_HelpInfo.data data = new ixvetec.C_GuildTD_Send_HelpInfo.data();
		data.mineId = mineId;
		data.position = position;

		NetworkPacket netpacket = new make_C1220_GuildTD_Send_HelpInfo();
		netpacket.Opcode = 18;
		netpacket.Subcode = 32;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GuildTD_Send_HelpInfo.data");
		// If serialization throws, the exception is caught and ignored, and the packet is returned
		// either way.
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GuildTD_Send_HelpInfo.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		}

		return netpacket;
	}
}
