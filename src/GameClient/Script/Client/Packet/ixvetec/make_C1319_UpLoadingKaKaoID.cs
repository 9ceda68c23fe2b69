/*
 * Puts an ID string into ixvetec.C_UpLoadingKaKaoID.data and returns it as a protobuf-serialized
 * packet with Opcode 19 and Subcode 25.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1319_UpLoadingKaKaoID : NetworkPacket
{
	public make_C1319_UpLoadingKaKaoID()
	{
	}

	public static NetworkPacket Make(string ID)
	{
		ixvetec.C_UpLoadingKaKaoID.data data = new ixvetec.C_UpLoadingKaKaoID.data();
		// The string is set before SetDebugStr, so the debug text includes it.
		data.ID = ID;

		NetworkPacket netpacket = new make_C1319_UpLoadingKaKaoID();
		netpacket.Opcode = 19;
		netpacket.Subcode = 25;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_UpLoadingKaKaoID.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_UpLoadingKaKaoID.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
