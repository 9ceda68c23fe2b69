/*
 * Make copies the long cardSid and two flags into a new data object, stamps a packet of this class
 * with opcode 12 and subcode 173, and serializes the data into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 请求宿命抽奖的派发内容
/// </summary>
public class make_C0cad_RequestFateAwardList : CrystalNetClient.NetworkPacket
{
    public make_C0cad_RequestFateAwardList()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            long cardSid,
            bool isRefresh,
            bool isReStart)
    {
        ixvetec.C_RequestFateAwardList.data data = new ixvetec.C_RequestFateAwardList.data();
        // cardSid is a long, unlike the int arguments of most sibling packets, and is copied
        // without narrowing; the two flags are sent independently, so both may be true at once.
        data.cardSid = cardSid;
        data.isRefresh = isRefresh;
        data.isReStart = isReStart;

        CrystalNetClient.NetworkPacket packet = new make_C0cad_RequestFateAwardList();
        // 12 and 173 match hex 0c and ad.
        packet.Opcode = 12;
        packet.Subcode = 173;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_RequestFateAwardList.data");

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
