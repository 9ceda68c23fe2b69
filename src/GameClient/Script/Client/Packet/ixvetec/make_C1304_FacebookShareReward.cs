/*
 * Puts shareID into ixvetec.C_FacebookShareReward.data and returns it as a protobuf-serialized
 * packet with Opcode 19 and Subcode 4.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1304_FacebookShareReward : NetworkPacket
{
	public make_C1304_FacebookShareReward()
	{
	}

	public static NetworkPacket Make(int shareID)
	{
		ixvetec.C_FacebookShareReward.data data = new ixvetec.C_FacebookShareReward.data();
		// shareID is the only field, and any int is accepted here, including zero or negative
		// values.
		data.shareID = shareID;

		NetworkPacket netpacket = new make_C1304_FacebookShareReward();
		netpacket.Opcode = 19;
		netpacket.Subcode = 4;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FacebookShareReward.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_FacebookShareReward.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
