/*
 * Make builds a request with no arguments by serializing an empty data object into RawDataStream
 * of a new packet tagged with opcode 12 and subcode 176.
 */
using ProtoBuf;

/// <summary>
/// 请求宿命抽奖信息
/// </summary>
public class make_C0cb0_FateDrawInfo : CrystalNetClient.NetworkPacket
{
    public make_C0cb0_FateDrawInfo()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_FateDrawInfo.data data = new ixvetec.C_FateDrawInfo.data();

        CrystalNetClient.NetworkPacket packet = new make_C0cb0_FateDrawInfo();
        // 12 and 176 are the hex pairs 0c and b0 in make_C0cb0.
        packet.Opcode = 12;
        packet.Subcode = 176;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FateDrawInfo.data");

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
