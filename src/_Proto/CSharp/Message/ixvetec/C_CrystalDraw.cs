/*
 * Make stores the isTen flag in a new data object, stamps a packet of this class with its opcode
 * pair and writes the protobuf encoding of the data into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 点击水晶抽奖
/// </summary>
public class make_C0cab_CrystalDraw : CrystalNetClient.NetworkPacket
{
    public make_C0cab_CrystalDraw()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            bool isTen)
    {
        ixvetec.C_CrystalDraw.data data = new ixvetec.C_CrystalDraw.data();
        data.isTen = isTen;

        CrystalNetClient.NetworkPacket packet = new make_C0cab_CrystalDraw();
        // Opcode 12 and Subcode 171 are the hex pairs 0c and ab in the type name.
        packet.Opcode = 12;
        packet.Subcode = 171;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_CrystalDraw.data");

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
