/*
 * Builds a packet carrying a single signet reference id, placed in a protobuf message and
 * serialized with Opcode 22, Subcode 5.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1605_ActiveSignet : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int signetRefid)
    {


        var send_data = new ixvetec.C_ActiveSignet.data();
        send_data.signetRefid = signetRefid;
        var packet = new make_C1605_ActiveSignet();

        packet.Opcode = 22;
        // The hex suffix 05 of C1605 gives Subcode 5.
        packet.Subcode = 5;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_ActiveSignet.data");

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
