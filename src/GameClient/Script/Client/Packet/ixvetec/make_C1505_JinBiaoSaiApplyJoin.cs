/*
 * Builds a ixvetec.C_JinBiaoSaiApplyJoin.data packet with no parameters, using Opcode 21 and
 * Subcode 5, and returns it after serialization.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1505_JinBiaoSaiApplyJoin : NetworkPacket
{
	public make_C1505_JinBiaoSaiApplyJoin()
	{
	}

	public static NetworkPacket Make()
	{
		ixvetec.C_JinBiaoSaiApplyJoin.data data = new ixvetec.C_JinBiaoSaiApplyJoin.data();

		NetworkPacket netpacket = new make_C1505_JinBiaoSaiApplyJoin();
		// The message has no fields set, so the Subcode is what sets this packet's header apart
		// from the other JinBiaoSai requests.
		netpacket.Opcode = 21;
		netpacket.Subcode = 5;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_JinBiaoSaiApplyJoin.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_JinBiaoSaiApplyJoin.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
