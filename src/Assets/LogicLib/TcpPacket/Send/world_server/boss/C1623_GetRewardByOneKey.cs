/*
 * Creates an empty request message, serializes it into the packet's raw stream and returns the
 * packet with Opcode 22, Subcode 35.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1623_GetRewardByOneKey : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {

        var send_data = new ixvetec.C_GetRewardByOneKey.data();


        var packet = new make_C1623_GetRewardByOneKey();

        packet.Opcode = 22;
        packet.Subcode = 35;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetRewardByOneKey.data");

        try
        {
            // An exception from serialization is swallowed, so callers still get the packet back.
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }
}
