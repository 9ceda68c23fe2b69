/*
 * Produces a ixvetec.C_UpdateJinBiaoSaiActivity.data request with no fields in a packet tagged
 * with Opcode 21 and Subcode 2, serialized with protobuf.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1502_UpdateJinBiaoSaiActivity : NetworkPacket
{
	public make_C1502_UpdateJinBiaoSaiActivity()
	{
	}

	public static NetworkPacket Make()
	{
		ixvetec.C_UpdateJinBiaoSaiActivity.data data = new ixvetec.C_UpdateJinBiaoSaiActivity.data();

		NetworkPacket netpacket = new make_C1502_UpdateJinBiaoSaiActivity();
		// All the JinBiaoSai builders here use Opcode 21 and differ only in Subcode and message
		// type.
		netpacket.Opcode = 21;
		netpacket.Subcode = 2;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_UpdateJinBiaoSaiActivity.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_UpdateJinBiaoSaiActivity.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
