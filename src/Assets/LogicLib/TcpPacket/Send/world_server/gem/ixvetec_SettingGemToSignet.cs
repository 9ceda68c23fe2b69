/*
 * Packs a list of gem ids, a signet reference id and a card id into one protobuf request, returned
 * as a packet with Opcode 22, Subcode 3.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1603_SettingGemToSignet : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<long> gemSids, int signetRefid, long cardSid)
    {

        var send_data = new ixvetec.C_SettingGemToSignet.data();
        // Every id in gemSids is added to the message; an empty list adds nothing and the request
        // carries no gem ids.
        send_data.gemSids.AddRange(gemSids);
        send_data.signetRefid = signetRefid;
        send_data.cardSid = cardSid;
        var packet = new make_C1603_SettingGemToSignet();

        packet.Opcode = 22;
        packet.Subcode = 3;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_SettingGemToSignet.data");

        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }

}
