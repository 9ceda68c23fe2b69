/*
 * Carries one mailId in ixvetec.C_FacebookMailSendEnergy.data, serialized into a packet tagged
 * with Opcode 19 and Subcode 8.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1308_FacebookMailSendEnergy : NetworkPacket
{
	public make_C1308_FacebookMailSendEnergy()
	{
	}

	/// <summary>
	/// mailId is a long assigned straight into the message, and the packet is returned even if
	/// serialization throws.
	/// </summary>
	public static NetworkPacket Make(long mailId)
	{
		ixvetec.C_FacebookMailSendEnergy.data data = new ixvetec.C_FacebookMailSendEnergy.data();
		data.mailId = mailId;

		NetworkPacket netpacket = new make_C1308_FacebookMailSendEnergy();
		netpacket.Opcode = 19;
		netpacket.Subcode = 8;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FacebookMailSendEnergy.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_FacebookMailSendEnergy.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
