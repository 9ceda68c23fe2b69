/*
 * Builds the outgoing packet for opcode 10, subcode 1 from a message with no fields set, and
 * serializes it with protobuf-net into the packet's raw stream.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a01_LevelGift_Panel : NetworkPacket
{
    public static NetworkPacket Make()
    {
        ixvetec.C_LevelGift_Panel.data data = new ixvetec.C_LevelGift_Panel.data();
        NetworkPacket packet = new make_C0a01_LevelGift_Panel();
        packet.Opcode = 10;
        packet.Subcode = 1;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LevelGift_Panel.data");
        try
        {
            // If serialization fails, the exception is caught and dropped, and the packet is
            // returned either way.
            Serializer.Serialize<ixvetec.C_LevelGift_Panel.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
