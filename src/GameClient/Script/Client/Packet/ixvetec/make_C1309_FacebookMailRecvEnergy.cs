/*
 * Mirrors the MailSendEnergy builder, carrying one mailId but using
 * ixvetec.C_FacebookMailRecvEnergy.data and Subcode 9 under Opcode 19.
 */
using System;
using ProtoBuf;
using CrystalNetClient;

public class make_C1309_FacebookMailRecvEnergy : NetworkPacket
{
	public make_C1309_FacebookMailRecvEnergy()
	{
	}

	public static NetworkPacket Make(long mailId)
	{
		ixvetec.C_FacebookMailRecvEnergy.data data = new ixvetec.C_FacebookMailRecvEnergy.data();
		data.mailId = mailId;

		NetworkPacket netpacket = new make_C1309_FacebookMailRecvEnergy();
		netpacket.Opcode = 19;
		// Subcode 9 is the only header difference from the MailSendEnergy packet, which uses 8.
		netpacket.Subcode = 9;
		netpacket.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FacebookMailRecvEnergy.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_FacebookMailRecvEnergy.data>(netpacket.RawDataStream, data);
		} catch (Exception) {
		;}

		return netpacket;
	}
}
