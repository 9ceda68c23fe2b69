/*
 * Copies nine session and app strings plus one int flag into a protobuf message and returns it as
 * the opcode 9, subcode 0x80 packet. The 0x81 builder takes the same nine strings, with a goods id
 * added in front and a money value in place of the flag.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0980_getBalanceForTencent : NetworkPacket
{
    public static NetworkPacket Make(string sessionID, string sessionType, string openid, string openkey, string payToken, string pf, string pfkey, string appid, string appkey, int showRechargeRes)
    {
        ixvetec.C_getBalanceForTencent.data data = new ixvetec.C_getBalanceForTencent.data();
        data.sessionID = sessionID;
        data.sessionType = sessionType;
        data.openid = openid;
        data.openkey = openkey;
        data.payToken = payToken;
        data.pf = pf;
        data.pfkey = pfkey;
        data.appid = appid;
        data.appkey = appkey;
        // The int is stored as passed, with no check that limits it to particular values.
        data.showRechargeRes = showRechargeRes;
        NetworkPacket packet = new make_C0980_getBalanceForTencent();
        packet.Opcode = 9;
        packet.Subcode = 0x80;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_getBalanceForTencent.data");
        try
        {
            // Exceptions from serialization are swallowed, and the packet is returned.
            Serializer.Serialize<ixvetec.C_getBalanceForTencent.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
