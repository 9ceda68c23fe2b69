/*
 * Takes one 64-bit id and returns it in an opcode 8 packet; subcode 100 in decimal is 0x64, the
 * suffix in the class name.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0864_CardQualityUpWithRune : NetworkPacket
{
    public static NetworkPacket Make(long sId)
    {
        ixvetec.C_CardQualityUpWithRune.data data = new ixvetec.C_CardQualityUpWithRune.data();
        data.sId = sId;
        NetworkPacket packet = new make_C0864_CardQualityUpWithRune();
        packet.Opcode = 8;
        packet.Subcode = 100;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_CardQualityUpWithRune.data");
        try
        {
            // Exceptions from serialization are caught and dropped before the packet is returned.
            Serializer.Serialize<ixvetec.C_CardQualityUpWithRune.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
