/*
 * Make copies day into a new data object, stamps a packet of this class with its opcode pair,
 * records a debug dump and writes the protobuf encoding into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 领取开服狂欢活动奖励
/// </summary>
public class make_C0ca5_OpenServer7DaysGetReward : CrystalNetClient.NetworkPacket
{
    public make_C0ca5_OpenServer7DaysGetReward()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int day)
    {
        ixvetec.C_OpenServer7DaysGetReward.data data = new ixvetec.C_OpenServer7DaysGetReward.data();
        // day is sent as given, so values outside the activity's range are not rejected here.
        data.day = day;

        CrystalNetClient.NetworkPacket packet = new make_C0ca5_OpenServer7DaysGetReward();
        // 12 and 165 match hex 0c and a5.
        packet.Opcode = 12;
        packet.Subcode = 165;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_OpenServer7DaysGetReward.data");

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
