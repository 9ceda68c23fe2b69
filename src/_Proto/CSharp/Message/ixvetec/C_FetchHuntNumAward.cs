/*
 * Make copies num into a new data object, tags a packet of this class with its opcode pair,
 * records a debug dump and writes the protobuf encoding into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 领取寻宝次数奖励
/// </summary>
public class make_C0c98_FetchHuntNumAward : CrystalNetClient.NetworkPacket
{
    public make_C0c98_FetchHuntNumAward()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int num)
    {
        ixvetec.C_FetchHuntNumAward.data data = new ixvetec.C_FetchHuntNumAward.data();
        // num is sent unchanged, including zero or negative values.
        data.num = num;

        CrystalNetClient.NetworkPacket packet = new make_C0c98_FetchHuntNumAward();
        // 12 and 152 match hex 0c and 98.
        packet.Opcode = 12;
        packet.Subcode = 152;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FetchHuntNumAward.data");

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
