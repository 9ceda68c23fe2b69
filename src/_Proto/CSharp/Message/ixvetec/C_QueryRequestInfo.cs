/*
 * Make builds a request with no arguments: an empty data object is dumped for debugging and
 * serialized into a new packet stamped with opcode 16 and subcode 22.
 */
using ProtoBuf;

/// <summary>
/// 查看自己的加入请求
/// </summary>
public class make_C1016_QueryRequestInfo : CrystalNetClient.NetworkPacket
{
    public make_C1016_QueryRequestInfo()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_QueryRequestInfo.data data = new ixvetec.C_QueryRequestInfo.data();

        CrystalNetClient.NetworkPacket packet = new make_C1016_QueryRequestInfo();
        // 16 and 22 come from the hex pairs 10 and 16 in make_C1016.
        packet.Opcode = 16;
        packet.Subcode = 22;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_QueryRequestInfo.data");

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
