/*
 * Builds the arena fight commit. The FightResult value, the fight checks and the fight detail are
 * packed into one C_Balance_CommitFight message.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Commit the arena fight result
public class make_C2107_Balance_CommitFight : NetworkPacket
{
    public make_C2107_Balance_CommitFight():base()
    {
    }

    /// <summary>
    /// Callers pass a FightResult enum value rather than a raw int. checks is appended to a
    /// repeated field, while fightDetail is a single field.
    /// </summary>
    public static NetworkPacket Make(core.ProtoEnum.FightResult fightResult , List<core.FightCheck.data> checks , core.FightReviewInfo.data fightDetail)
    {
        ixvetec.C_Balance_CommitFight.data protocol_data = new ixvetec.C_Balance_CommitFight.data();
        protocol_data.fightResult = fightResult;
        protocol_data.checks.AddRange(checks);
        protocol_data.fightDetail = fightDetail;

        NetworkPacket p = new make_C2107_Balance_CommitFight();
        p.Opcode = 33;
        // Subcode 7 gives 2107 with opcode 33.
        p.Subcode = 7;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_CommitFight.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_CommitFight.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
