/*
 * Produces an opcode 9 packet for a store type; the subcode is written as decimal 20, which is
 * 0x14 and agrees with the class name.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0914_EnterStore : NetworkPacket
{
    public static NetworkPacket Make(int storeType)
    {
        ixvetec.C_EnterStore.data data = new ixvetec.C_EnterStore.data();
        data.storeType = storeType;
        NetworkPacket packet = new make_C0914_EnterStore();
        packet.Opcode = 9;
        packet.Subcode = 20;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_EnterStore.data");
        try
        {
            // Any exception here is caught and discarded, and the packet is still returned.
            Serializer.Serialize<ixvetec.C_EnterStore.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
