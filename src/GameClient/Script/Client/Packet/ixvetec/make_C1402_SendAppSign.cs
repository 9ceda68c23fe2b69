/*
 * Copies uid, username, platform, sign and cheatCheck into ixvetec.C_SendAppSign.data and returns
 * it as a protobuf-serialized packet with Opcode 20 and Subcode 2.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1402_SendAppSign : NetworkPacket
{
	public make_C1402_SendAppSign()
	{
	}

	/// <summary>
	/// All five values are assigned as passed, and this method neither computes sign nor checks any
	/// of the strings.
	/// </summary>
	public static NetworkPacket Make(long uid, string username, string platform, string sign, string cheatCheck)
	{
		ixvetec.C_SendAppSign.data data = new ixvetec.C_SendAppSign.data();
		data.uid = uid;
		data.username = username;
		data.platform = platform;
		data.sign = sign;
		data.cheatCheck = cheatCheck;

		NetworkPacket netpacket = new make_C1402_SendAppSign();
		netpacket.Opcode = 20;
		netpacket.Subcode = 2;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_SendAppSign.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_SendAppSign.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
