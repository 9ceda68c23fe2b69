/*
 * Make creates an empty data object, stamps a new packet of this class with its opcode pair, logs
 * a debug dump and writes the protobuf encoding into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 购买
/// </summary>
public class make_C0ce2_HandleBuyAward : CrystalNetClient.NetworkPacket
{
    public make_C0ce2_HandleBuyAward()
    {
    }

    public static CrystalNetClient.NetworkPacket Make()
    {
        ixvetec.C_HandleBuyAward.data data = new ixvetec.C_HandleBuyAward.data();

        CrystalNetClient.NetworkPacket packet = new make_C0ce2_HandleBuyAward();
        // 12 and 226 are the hex pairs 0c and e2 in make_C0ce2.
        packet.Opcode = 12;
        packet.Subcode = 226;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_HandleBuyAward.data");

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
