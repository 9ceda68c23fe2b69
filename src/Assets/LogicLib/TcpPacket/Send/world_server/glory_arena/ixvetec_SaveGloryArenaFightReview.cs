/*
 * Packs a fightId, a fight review record and a list of fight checks into one protobuf request,
 * returned as a packet with Opcode 23, Subcode 12.
 */
using ixvetec;
using CrystalNetClient;

public class make_C170c_SaveGloryArenaFightReview : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(long fightId, core.FightReviewInfo.data fightReview, System.Collections.Generic.List<core.FightCheck.data> checks)
    {

        var send_data = new ixvetec.C_SaveGloryArenaFightReview.data();
        send_data.fightId = fightId;
        send_data.fightReview = fightReview;
        // Every entry of checks is added to the message; an empty list adds nothing while fightId
        // and fightReview are still set.
        send_data.checks.AddRange(checks);
        var packet = new make_C170c_SaveGloryArenaFightReview();

        packet.Opcode = 23;
        packet.Subcode = 12;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_SaveGloryArenaFightReview.data");

        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }
}
