/*
 * Packs serverid, cid, a moneyType and an amount into a protobuf request and returns it as a
 * packet with Opcode 23, Subcode 5.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1705_GloryArenaInvest : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int serverid, long cid, int moneyType, int amount)
    {

        var send_data = new ixvetec.C_GloryArenaInvest.data();
        send_data.serverid = serverid;
        send_data.cid = cid;
        send_data.moneyType = moneyType;
        // amount goes out as given, so zero or negative values are not filtered here.
        send_data.amount = amount;
        var packet = new make_C1705_GloryArenaInvest();

        packet.Opcode = 23;
        packet.Subcode = 5;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GloryArenaInvest.data");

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
