/*
 * Builds a field-less request and returns it as a packet tagged Opcode 23, Subcode 6, with its
 * protobuf bytes written to RawDataStream.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1706_GetGloryArenaPlayerInfo : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {


        var send_data = new ixvetec.C_GetGloryArenaPlayerInfo.data();
        var packet = new make_C1706_GetGloryArenaPlayerInfo();

        packet.Opcode = 23;
        packet.Subcode = 6;
        // The debug text comes from the message's properties and is set before serialization
        // begins.
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_GetGloryArenaPlayerInfo.data");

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
