/*
 * Builds an empty protobuf request and returns it as a packet tagged Opcode 23, Subcode 14.
 */
using ixvetec;
using CrystalNetClient;

public class make_C170e_ResetGloryArenaFightCDs : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make()
    {

        var send_data = new ixvetec.C_ResetGloryArenaFightCDs.data();
        var packet = new make_C170e_ResetGloryArenaFightCDs();

        packet.Opcode = 23;
        // Subcode 14 is the hex digit e at the end of C170e.
        packet.Subcode = 14;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_ResetGloryArenaFightCDs.data");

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
