/*
 * Returns an opcode 9, subcode 0x53 packet built from a message with no fields set.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0953_GetTimeLimitStore : NetworkPacket
{
    public static NetworkPacket Make()
    {
        ixvetec.C_GetTimeLimitStore.data data = new ixvetec.C_GetTimeLimitStore.data();
        NetworkPacket packet = new make_C0953_GetTimeLimitStore();
        packet.Opcode = 9;
        packet.Subcode = 0x53;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GetTimeLimitStore.data");
        try
        {
            // If protobuf-net throws, the error is dropped and the packet is still returned.
            Serializer.Serialize<ixvetec.C_GetTimeLimitStore.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
