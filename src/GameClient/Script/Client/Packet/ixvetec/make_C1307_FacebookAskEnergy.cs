/*
 * Wraps a friends list in ixvetec.C_FacebookAskEnergy.data and returns a packet with Opcode 19 and
 * Subcode 7. Its payload has the same shape as the TaskSendEnergy builder's.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using CrystalNetClient;

public class make_C1307_FacebookAskEnergy : NetworkPacket
{
	public make_C1307_FacebookAskEnergy()
	{
	}

	public static NetworkPacket Make(List<string> friends)
	{
		ixvetec.C_FacebookAskEnergy.data data = new ixvetec.C_FacebookAskEnergy.data();
		data.friends.AddRange(friends);

		NetworkPacket netpacket = new make_C1307_FacebookAskEnergy();
		netpacket.Opcode = 19;
		// Only Subcode 7 and the message type differ from that builder.
		netpacket.Subcode = 7;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FacebookAskEnergy.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_FacebookAskEnergy.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
