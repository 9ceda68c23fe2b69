/*
 * Make builds a request with no arguments: it creates an empty data object, stamps a new packet
 * with its opcode pair, logs a debug dump and serializes the data into RawDataStream.
 */
using ProtoBuf;

public class make_C0cf7_AgateActivityPanel : CrystalNetClient.NetworkPacket
{
    public make_C0cf7_AgateActivityPanel()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_AgateActivityPanel.data data = new ixvetec.C_AgateActivityPanel.data();

        CrystalNetClient.NetworkPacket packet = new make_C0cf7_AgateActivityPanel();
        // 12 and 247 match the hex pairs 0c and f7 in the class name.
        packet.Opcode = 12;
        packet.Subcode = 247;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_AgateActivityPanel.data");

        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, data);
        }
        catch
        {

        }

        return packet;
    }

}
