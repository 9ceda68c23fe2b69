/*
 * Wraps a single level number in a protobuf message and returns it as an opcode 10, subcode 2
 * packet, with a dump of the message kept as debug text.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0a02_LevelGift_Fetch : NetworkPacket
{
    public static NetworkPacket Make(int level)
    {
        ixvetec.C_LevelGift_Fetch.data data = new ixvetec.C_LevelGift_Fetch.data();
        data.level = level;
        NetworkPacket packet = new make_C0a02_LevelGift_Fetch();
        packet.Opcode = 10;
        packet.Subcode = 2;
        // This runs after the level is assigned, so the debug text shows the real value.
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LevelGift_Fetch.data");
        try
        {
            Serializer.Serialize<ixvetec.C_LevelGift_Fetch.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
