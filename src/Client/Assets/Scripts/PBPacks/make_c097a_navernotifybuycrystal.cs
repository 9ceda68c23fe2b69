/*
 * Turns two strings, a nonce and a payment sequence, into the opcode 9, subcode 0x7a packet by
 * serializing them with protobuf-net into RawDataStream.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C097A_NaverNotifyBuyCrystal : NetworkPacket
{
    public static NetworkPacket Make(string nonce, string paymentSeq)
    {
        ixvetec.C_NaverNotifyBuyCrystal.data data = new ixvetec.C_NaverNotifyBuyCrystal.data();
        data.nonce = nonce;
        data.paymentSeq = paymentSeq;
        NetworkPacket packet = new make_C097A_NaverNotifyBuyCrystal();
        packet.Opcode = 9;
        packet.Subcode = 0x7a;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_NaverNotifyBuyCrystal.data");
        try
        {
            // A thrown exception is swallowed, so a caller cannot tell a failed encode from the
            // returned packet alone.
            Serializer.Serialize<ixvetec.C_NaverNotifyBuyCrystal.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
