/*
 * Make copies levelID into a new data object, tags a packet of this class with opcode 13 and
 * subcode 1, and serializes the data with protobuf-net into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 韩国自动发车
/// </summary>
public class make_C0d01_Kr_AutoBotting : CrystalNetClient.NetworkPacket
{
    public make_C0d01_Kr_AutoBotting()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int levelID)
    {
        ixvetec.C_Kr_AutoBotting.data data = new ixvetec.C_Kr_AutoBotting.data();
        // levelID is sent unchanged; no range check is made.
        data.levelID = levelID;

        CrystalNetClient.NetworkPacket packet = new make_C0d01_Kr_AutoBotting();
        // 13 and 1 are the hex pairs 0d and 01 in make_C0d01.
        packet.Opcode = 13;
        packet.Subcode = 1;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_Kr_AutoBotting.data");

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
