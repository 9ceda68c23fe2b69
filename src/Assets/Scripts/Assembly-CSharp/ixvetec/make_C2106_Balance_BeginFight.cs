/*
 * Builds the request to start an arena battle, made of a fight type, the defender's cid and the
 * attacking line-up as a list of ints.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Start an arena battle
public class make_C2106_Balance_BeginFight : NetworkPacket
{
    public make_C2106_Balance_BeginFight():base()
    {
    }

    /// <summary>
    /// type and defCid are copied as given, and atk is appended to a repeated field, so the whole
    /// line-up travels in one message.
    /// </summary>
    public static NetworkPacket Make(int type , long defCid , List<int> atk)
    {
        ixvetec.C_Balance_BeginFight.data protocol_data = new ixvetec.C_Balance_BeginFight.data();
        protocol_data.type = type;
        protocol_data.defCid = defCid;
        protocol_data.atk.AddRange(atk);

        NetworkPacket p = new make_C2106_Balance_BeginFight();
        p.Opcode = 33;
        p.Subcode = 6;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_BeginFight.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_BeginFight.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
