/*
 * Produces the packet for a request without fields, giving it Opcode 22, Subcode 33 and a
 * protobuf-serialized payload.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1621_WorldBossDamageRewardPanel : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {

        var send_data = new ixvetec.C_WorldBossDamageRewardPanel.data();
        var packet = new make_C1621_WorldBossDamageRewardPanel();

        // Opcode 22 is shared by every gem, boss and daily-recharge packet in this set; the
        // subcode tells them apart.
        packet.Opcode = 22;
        packet.Subcode = 33;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_WorldBossDamageRewardPanel.data");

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
