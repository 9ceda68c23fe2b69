/*
 * Builds the request to start a lower glory arena fight against one defender, given by sid, cid
 * and rank, under opcode 25 and subcode 34 (0x22).
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request start attack
public class make_C1922_LowGloryArena_BeginFight : NetworkPacket
{
    public make_C1922_LowGloryArena_BeginFight():base()
    {
    }

    /// <summary>
    /// defenderCid is a long, while defenderSid and defenderRank are ints. Each is copied into the
    /// message field of the same name without checks.
    /// </summary>
    public static NetworkPacket Make(int defenderSid , long defenderCid , int defenderRank)
    {
        ixvetec.C_LowGloryArena_BeginFight.data protocol_data = new ixvetec.C_LowGloryArena_BeginFight.data();
        protocol_data.defenderSid = defenderSid;
        protocol_data.defenderCid = defenderCid;
        protocol_data.defenderRank = defenderRank;

        NetworkPacket p = new make_C1922_LowGloryArena_BeginFight();
        p.Opcode = 25;
        p.Subcode = 34;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_LowGloryArena_BeginFight.data");
        try {
            Serializer.Serialize<ixvetec.C_LowGloryArena_BeginFight.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
