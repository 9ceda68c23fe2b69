/*
 * Builds an empty ixvetec.C_GetDynamicKey.data request as a packet with Opcode 20 and Subcode 1;
 * it needs no inputs.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1401_GetDynamicKey : NetworkPacket
{
	public make_C1401_GetDynamicKey()
	{
	}

	public static NetworkPacket Make()
	{
		ixvetec.C_GetDynamicKey.data data = new ixvetec.C_GetDynamicKey.data();

		NetworkPacket netpacket = new make_C1401_GetDynamicKey();
		// Among the builders here, only this one and SendAppSign use Opcode 20, and SendAppSign
		// takes Subcode 2.
		netpacket.Opcode = 20;
		netpacket.Subcode = 1;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GetDynamicKey.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GetDynamicKey.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
