/*
 * Sends the friends list inside ixvetec.C_FacebookTaskSendEnergy.data, in a packet with Opcode 19
 * and Subcode 6 that is serialized with protobuf.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using CrystalNetClient;

public class make_C1306_FacebookTaskSendEnergy : NetworkPacket
{
	public make_C1306_FacebookTaskSendEnergy()
	{
	}

	public static NetworkPacket Make(List<string> friends)
	{
		ixvetec.C_FacebookTaskSendEnergy.data data = new ixvetec.C_FacebookTaskSendEnergy.data();
		// The caller's strings are appended to data.friends with AddRange, rather than the list
		// itself being assigned.
		data.friends.AddRange(friends);

		NetworkPacket netpacket = new make_C1306_FacebookTaskSendEnergy();
		netpacket.Opcode = 19;
		netpacket.Subcode = 6;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FacebookTaskSendEnergy.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_FacebookTaskSendEnergy.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
