/*
 * Returns a packet with Opcode 23, Subcode 1, whose protobuf payload comes from a request message
 * with no fields set.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1701_GetGloryArenaInfo : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {


        var send_data = new ixvetec.C_GetGloryArenaInfo.data();
        var packet = new make_C1701_GetGloryArenaInfo();

        packet.Opcode = 23;
        packet.Subcode = 1;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetGloryArenaInfo.data");

        try
        {
            // A failing Serialize is caught silently, so the caller receives the packet
            // regardless.
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }
}
