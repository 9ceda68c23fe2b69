/*
 * Packs a fight result, a list of fight checks and a fight detail record into a protobuf request,
 * returned as a packet with Opcode 21, Subcode 8.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1508_JinBiaoSaiCommitFight : NetworkPacket
{

    public static CrystalNetClient.NetworkPacket Make(core.ProtoEnum.FightResult fightResult, System.Collections.Generic.List<core.FightCheck.data> checks, core.FightReviewInfo.data fightDetail)
    {

        var send_data = new ixvetec.C_JinBiaoSaiCommitFight.data();
        send_data.fightResult = fightResult;
        // Each entry of checks is added in turn; an empty list adds nothing, while fightResult and
        // fightDetail are set regardless.
        send_data.checks.AddRange(checks);
        send_data.fightDetail = fightDetail;
        var packet = new make_C1508_JinBiaoSaiCommitFight();

        packet.Opcode = 21;
        packet.Subcode = 8;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_JinBiaoSaiCommitFight.data");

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
