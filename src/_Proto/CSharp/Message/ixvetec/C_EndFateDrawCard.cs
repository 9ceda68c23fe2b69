/*
 * Make creates an empty data object, tags a new packet of this class with its opcode pair, logs a
 * debug dump and serializes the data into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 结束抽奖
/// </summary>
public class make_C0caf_EndFateDrawCard : CrystalNetClient.NetworkPacket
{
    public make_C0caf_EndFateDrawCard()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_EndFateDrawCard.data data = new ixvetec.C_EndFateDrawCard.data();

        CrystalNetClient.NetworkPacket packet = new make_C0caf_EndFateDrawCard();
        // 12 and 175 are the hex pairs 0c and af in make_C0caf.
        packet.Opcode = 12;
        packet.Subcode = 175;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_EndFateDrawCard.data");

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
