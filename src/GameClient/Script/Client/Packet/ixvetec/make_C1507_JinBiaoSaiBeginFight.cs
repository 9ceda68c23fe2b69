/*
 * Creates an empty ixvetec.C_JinBiaoSaiBeginFight.data request as a packet with Opcode 21 and
 * Subcode 7, serialized with protobuf.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1507_JinBiaoSaiBeginFight : NetworkPacket
{
	public make_C1507_JinBiaoSaiBeginFight()
	{
	}

	public static NetworkPacket Make()
	{
		ixvetec.C_JinBiaoSaiBeginFight.data data = new ixvetec.C_JinBiaoSaiBeginFight.data();

		NetworkPacket netpacket = new make_C1507_JinBiaoSaiBeginFight();
		netpacket.Opcode = 21;
		// No builder here uses Subcode 6 under Opcode 21; this one takes 7.
		netpacket.Subcode = 7;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_JinBiaoSaiBeginFight.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_JinBiaoSaiBeginFight.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
