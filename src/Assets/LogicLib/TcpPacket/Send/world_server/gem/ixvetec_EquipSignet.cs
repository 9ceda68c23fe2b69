/*
 * Builds a request pairing a signet reference id with a card id, serialized via protobuf into a
 * packet with Opcode 22, Subcode 7.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1607_EquipSignet : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int signetRefid, long cardSid)
    {

        var send_data = new ixvetec.C_EquipSignet.data();
        send_data.signetRefid = signetRefid;
        // cardSid is a long while signetRefid is an int, so callers must pass them in this order.
        send_data.cardSid = cardSid;
        var packet = new make_C1607_EquipSignet();

        packet.Opcode = 22;
        packet.Subcode = 7;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_EquipSignet.data");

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
