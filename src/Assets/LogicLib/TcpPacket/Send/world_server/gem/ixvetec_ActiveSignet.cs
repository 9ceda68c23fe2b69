using ixvetec;
using CrystalNetClient;
using MarsTask;

public class make_C1605_ActiveSignet : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int signetRefid)
    {


        var send_data = new ixvetec.C_ActiveSignet.data();
        send_data.signetRefid = signetRefid;
        var packet = new make_C1605_ActiveSignet();

        packet.Opcode = (ushort)22;
        packet.Subcode = (ushort)5;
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
