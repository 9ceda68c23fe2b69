/*
 * Produces a packet for ixvetec.C_FacebookOnLike.data with no fields set, tagged with Opcode 19
 * and Subcode 3 and serialized with protobuf.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1303_FacebookOnLike : NetworkPacket
{
	public make_C1303_FacebookOnLike()
	{
	}

	public static NetworkPacket Make()
	{
		ixvetec.C_FacebookOnLike.data data = new ixvetec.C_FacebookOnLike.data();

		NetworkPacket netpacket = new make_C1303_FacebookOnLike();
		netpacket.Opcode = 19;
		netpacket.Subcode = 3;
		// The debug string is built from the same empty data object that is serialized on the next
		// step.
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FacebookOnLike.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_FacebookOnLike.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
