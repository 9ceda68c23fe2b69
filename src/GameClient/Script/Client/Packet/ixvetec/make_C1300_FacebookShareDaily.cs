/*
 * Builds a ixvetec.C_FacebookShareDaily.data request with no fields as a packet under Opcode 19
 * and Subcode 0, the lowest subcode among the Opcode 19 builders here.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1300_FacebookShareDaily : NetworkPacket
{
	public make_C1300_FacebookShareDaily()
	{
	}

	/// <summary>
	/// Make has no inputs, so the returned packet is the same on every call.
	/// </summary>
	public static NetworkPacket Make()
	{
		ixvetec.C_FacebookShareDaily.data data = new ixvetec.C_FacebookShareDaily.data();

		NetworkPacket netpacket = new make_C1300_FacebookShareDaily();
		netpacket.Opcode = 19;
		netpacket.Subcode = 0;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FacebookShareDaily.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_FacebookShareDaily.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
