/*
 * Builds the request that saves a lower glory arena fight record. The fight id, the review data
 * and the fight checks go into one C_LowGloryArena_SaveFightReview message, which is serialized
 * into a new packet.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Save the fight records
public class make_C1923_LowGloryArena_SaveFightReview : NetworkPacket
{
    public make_C1923_LowGloryArena_SaveFightReview():base()
    {
    }

    /// <summary>
    /// fightReview is set as a single field, but checks is appended to a repeated field, so several
    /// check entries can travel with one review.
    /// </summary>
    public static NetworkPacket Make(long fightId , core.FightReviewInfo.data fightReview , List<core.FightCheck.data> checks)
    {
        ixvetec.C_LowGloryArena_SaveFightReview.data protocol_data = new ixvetec.C_LowGloryArena_SaveFightReview.data();
        protocol_data.fightId = fightId;
        protocol_data.fightReview = fightReview;
        protocol_data.checks.AddRange(checks);

        NetworkPacket p = new make_C1923_LowGloryArena_SaveFightReview();
        p.Opcode = 25;
        p.Subcode = 35;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_LowGloryArena_SaveFightReview.data");
        try {
            Serializer.Serialize<ixvetec.C_LowGloryArena_SaveFightReview.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
