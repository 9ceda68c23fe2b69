/*
 * Make copies clickPos into a new data object, stamps a packet of this class with its opcode pair
 * and writes the protobuf encoding into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 点击一次抽奖
/// </summary>
public class make_C0cae_FateDrawCard : CrystalNetClient.NetworkPacket
{
    public make_C0cae_FateDrawCard()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int clickPos)
    {
        ixvetec.C_FateDrawCard.data data = new ixvetec.C_FateDrawCard.data();
        // clickPos is sent as given; its range is not checked here.
        data.clickPos = clickPos;

        CrystalNetClient.NetworkPacket packet = new make_C0cae_FateDrawCard();
        // 12 and 174 match hex 0c and ae.
        packet.Opcode = 12;
        packet.Subcode = 174;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FateDrawCard.data");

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
