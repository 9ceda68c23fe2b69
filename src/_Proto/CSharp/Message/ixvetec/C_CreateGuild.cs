/*
 * Make copies name and icon into a new data object, tags a packet of this class with opcode 16 and
 * subcode 17, and serializes the data into RawDataStream with protobuf-net.
 */
using ProtoBuf;

/// <summary>
/// 创建赛事
/// </summary>
public class make_C1011_CreateGuild : CrystalNetClient.NetworkPacket
{
    public make_C1011_CreateGuild()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            string name, 
            int icon)
    {
        ixvetec.C_CreateGuild.data data = new ixvetec.C_CreateGuild.data();
        // The name string is stored as given, with no null or length check.
        data.name = name;
        data.icon = icon;

        CrystalNetClient.NetworkPacket packet = new make_C1011_CreateGuild();
        // 16 and 17 match the hex pairs 10 and 11 in make_C1011.
        packet.Opcode = 16;
        packet.Subcode = 17;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_CreateGuild.data");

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
