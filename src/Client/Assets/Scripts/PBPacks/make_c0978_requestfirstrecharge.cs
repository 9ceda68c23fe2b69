/*
 * Builds the opcode 9 packet for subcode 120, which is 0x78 and matches the 0978 in the class
 * name, from a message with no fields set.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0978_RequestFirstRecharge : NetworkPacket
{
    public static NetworkPacket Make()
    {
        ixvetec.C_RequestFirstRecharge.data data = new ixvetec.C_RequestFirstRecharge.data();
        NetworkPacket packet = new make_C0978_RequestFirstRecharge();
        packet.Opcode = 9;
        packet.Subcode = 120;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_RequestFirstRecharge.data");
        try
        {
            // Serialization failures are caught and ignored, and the packet is returned
            // regardless.
            Serializer.Serialize<ixvetec.C_RequestFirstRecharge.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
