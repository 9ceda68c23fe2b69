/*
 * Carries the string fbId in ixvetec.C_FacebookAccountBind.data, serialized into a packet with
 * Opcode 19 and Subcode 1.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1301_FacebookAccountBind : NetworkPacket
{
	public make_C1301_FacebookAccountBind()
	{
	}

	public static NetworkPacket Make(string fbId)
	{
		ixvetec.C_FacebookAccountBind.data data = new ixvetec.C_FacebookAccountBind.data();
		// fbId is stored exactly as passed, and this method does no checking of it.
		data.fbId = fbId;

		NetworkPacket netpacket = new make_C1301_FacebookAccountBind();
		netpacket.Opcode = 19;
		netpacket.Subcode = 1;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FacebookAccountBind.data");
		// Serialization exceptions are caught and ignored.
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_FacebookAccountBind.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
