/*
 * Make copies aid into a new request object, stamps a fresh packet of this class with its opcode
 * pair, and writes the protobuf-net encoding of the request into RawDataStream.
 */
using ProtoBuf;

public class make_C0cf8_AgateActivityBuy : CrystalNetClient.NetworkPacket
{
    public make_C0cf8_AgateActivityBuy()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int aid)
    {
        ixvetec.C_AgateActivityBuy.data data = new ixvetec.C_AgateActivityBuy.data();
        data.aid = aid;

        CrystalNetClient.NetworkPacket packet = new make_C0cf8_AgateActivityBuy();
        // Opcode 12 and Subcode 248 are the hex pairs 0c and f8 in the type name.
        packet.Opcode = 12;
        packet.Subcode = 248;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_AgateActivityBuy.data");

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
