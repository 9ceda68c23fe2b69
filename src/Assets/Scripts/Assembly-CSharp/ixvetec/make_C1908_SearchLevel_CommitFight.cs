/*
 * Builds the client packet that commits a search level fight. Make copies the palace, level,
 * energy, check, team and mob values into a C_SearchLevel_CommitFight message, tags a new packet
 * with opcode 25 and subcode 8, and serializes the message into the packet's raw stream.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Commit the result of a search level fight
public class make_C1908_SearchLevel_CommitFight : NetworkPacket
{
    public make_C1908_SearchLevel_CommitFight():base()
    {
    }

    /// <summary>
    /// Each call returns a new packet. The three lists are appended to the message's repeated
    /// fields before the debug string is built or anything is written.
    /// </summary>
    public static NetworkPacket Make(int palaceID , int levelID , int consumeEnergy , List<core.FightCheck.data> checks , List<long> teamMembers , List<core.SearchLevelInfo.mobInfo> mobs)
    {
        ixvetec.C_SearchLevel_CommitFight.data protocol_data = new ixvetec.C_SearchLevel_CommitFight.data();
        protocol_data.palaceID = palaceID;
        protocol_data.levelID = levelID;
        protocol_data.consumeEnergy = consumeEnergy;
        protocol_data.checks.AddRange(checks);
        protocol_data.teamMembers.AddRange(teamMembers);
        protocol_data.mobs.AddRange(mobs);

        NetworkPacket p = new make_C1908_SearchLevel_CommitFight();
        p.Opcode = 25;
        p.Subcode = 8;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_SearchLevel_CommitFight.data");
        try {
            Serializer.Serialize<ixvetec.C_SearchLevel_CommitFight.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
