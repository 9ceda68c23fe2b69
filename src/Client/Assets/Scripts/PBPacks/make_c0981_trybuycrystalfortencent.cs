/*
 * Fills a request message with a goods id, the same nine session and app strings as the 0x80
 * builder, and an int money value, then returns it as the opcode 9, subcode 0x81 packet.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0981_tryBuyCrystalForTencent : NetworkPacket
{
    public static NetworkPacket Make(int goodsID, string sessionID, string sessionType, string openid, string openkey, string payToken, string pf, string pfkey, string appid, string appkey, int money)
    {
        ixvetec.C_tryBuyCrystalForTencent.data data = new ixvetec.C_tryBuyCrystalForTencent.data();
        data.goodsID = goodsID;
        data.sessionID = sessionID;
        data.sessionType = sessionType;
        data.openid = openid;
        data.openkey = openkey;
        data.payToken = payToken;
        data.pf = pf;
        data.pfkey = pfkey;
        data.appid = appid;
        data.appkey = appkey;
        // money and goodsID are copied unchecked, so zero or negative amounts are serialized as
        // given.
        data.money = money;
        NetworkPacket packet = new make_C0981_tryBuyCrystalForTencent();
        packet.Opcode = 9;
        packet.Subcode = 0x81;
        // The debug text is set after every field is filled, so it reflects the complete request.
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_tryBuyCrystalForTencent.data");
        try
        {
            // A failure here is caught and discarded, and the packet is still returned.
            Serializer.Serialize<ixvetec.C_tryBuyCrystalForTencent.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
