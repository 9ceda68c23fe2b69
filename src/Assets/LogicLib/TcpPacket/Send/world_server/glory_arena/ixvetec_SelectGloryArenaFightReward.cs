/*
 * Returns a packet tagged Opcode 23, Subcode 13, built from a request message with no fields and
 * serialized with protobuf.
 */
using ixvetec;
using CrystalNetClient;

public class make_C170d_SelectGloryArenaFightReward : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {

        var send_data = new ixvetec.C_SelectGloryArenaFightReward.data();
        var packet = new make_C170d_SelectGloryArenaFightReward();

        packet.Opcode = 23;
        packet.Subcode = 13;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_SelectGloryArenaFightReward.data");

        try
        {
            // An exception here is caught and ignored, and the packet is returned regardless.
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }
}
