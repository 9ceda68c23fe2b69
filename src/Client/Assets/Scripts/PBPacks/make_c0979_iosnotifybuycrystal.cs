/*
 * Packs a receipt string and a platform string into a protobuf message and returns it as the
 * opcode 9, subcode 0x79 packet.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0979_IosNotifyBuyCrystal : NetworkPacket
{
    public static NetworkPacket Make(string receipt, string platform)
    {
        ixvetec.C_IosNotifyBuyCrystal.data data = new ixvetec.C_IosNotifyBuyCrystal.data();
        data.receipt = receipt;
        // Both strings are passed through without checks, so null or empty input is not rejected
        // here.
        data.platform = platform;
        NetworkPacket packet = new make_C0979_IosNotifyBuyCrystal();
        packet.Opcode = 9;
        packet.Subcode = 0x79;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_IosNotifyBuyCrystal.data");
        try
        {
            Serializer.Serialize<ixvetec.C_IosNotifyBuyCrystal.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
