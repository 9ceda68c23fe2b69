/*
 * Returns a packet with Opcode 19 and Subcode 2 holding an empty ixvetec.C_GTAAccountBind.data
 * message; Make takes no parameters.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1302_GTAAccountBind : NetworkPacket
{
	public make_C1302_GTAAccountBind()
	{
	}

	public static NetworkPacket Make()
	{
		ixvetec.C_GTAAccountBind.data data = new ixvetec.C_GTAAccountBind.data();

		NetworkPacket netpacket = new make_C1302_GTAAccountBind();
		netpacket.Opcode = 19;
		netpacket.Subcode = 2;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GTAAccountBind.data");
		// Any exception thrown while serializing is caught and ignored, and the packet is
		// returned.
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GTAAccountBind.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
