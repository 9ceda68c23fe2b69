/*
 * Wraps one damage value into a protobuf request and returns it as a packet with Opcode 22,
 * Subcode 34.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1622_GetWorldBossReward : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int damage)
    {
        var send_data = new ixvetec.C_GetWorldBossReward.data();
        send_data.damage = damage;

        var packet = new make_C1622_GetWorldBossReward();

        packet.Opcode = 22;
        // Subcode 34 is 0x22, matching the last two hex digits of the class name C1622.
        packet.Subcode = 34;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetWorldBossReward.data");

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
