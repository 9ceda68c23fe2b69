/*
 * Make builds a request with no arguments by serializing an empty data object into a new packet
 * tagged with opcode 12 and subcode 224, after logging a debug dump.
 */
using ProtoBuf;

/// <summary>
/// action炫龙界面
/// </summary>
public class make_C0ce0_GuildAwardPanelInfo : CrystalNetClient.NetworkPacket
{
    public make_C0ce0_GuildAwardPanelInfo()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_GuildAwardPanelInfo.data data = new ixvetec.C_GuildAwardPanelInfo.data();

        CrystalNetClient.NetworkPacket packet = new make_C0ce0_GuildAwardPanelInfo();
        // 12 and 224 come from the hex pairs 0c and e0 in the class name.
        packet.Opcode = 12;
        packet.Subcode = 224;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_GuildAwardPanelInfo.data");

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
