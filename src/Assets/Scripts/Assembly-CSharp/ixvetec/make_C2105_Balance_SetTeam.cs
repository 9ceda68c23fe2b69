/*
 * Builds the request that sets an arena team: a cid plus a list of int team entries.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Set own arena team
public class make_C2105_Balance_SetTeam : NetworkPacket
{
    public make_C2105_Balance_SetTeam():base()
    {
    }

    /// <summary>
    /// team is appended to the message's repeated team field, and an empty list adds no entries.
    /// </summary>
    public static NetworkPacket Make(long cid , List<int> team)
    {
        ixvetec.C_Balance_SetTeam.data protocol_data = new ixvetec.C_Balance_SetTeam.data();
        protocol_data.cid = cid;
        protocol_data.team.AddRange(team);

        NetworkPacket p = new make_C2105_Balance_SetTeam();
        p.Opcode = 33;
        // Subcode 5 completes 2105 with opcode 0x21.
        p.Subcode = 5;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_SetTeam.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_SetTeam.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
