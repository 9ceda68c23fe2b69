/*
 * Builds the request to reset a cave, sending only its caveId.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Reset a cave
public class make_C2013_MineCave_ResetCave : NetworkPacket
{
    public make_C2013_MineCave_ResetCave():base()
    {
    }

    /// <summary>
    /// No slot is sent, unlike the dig request, and caveId is the only field this method sets.
    /// </summary>
    public static NetworkPacket Make(int caveId)
    {
        ixvetec.C_MineCave_ResetCave.data protocol_data = new ixvetec.C_MineCave_ResetCave.data();
        protocol_data.caveId = caveId;

        NetworkPacket p = new make_C2013_MineCave_ResetCave();
        p.Opcode = 32;
        // 19 is 0x13, so the codes 0x20 and 0x13 spell the class name's 2013.
        p.Subcode = 19;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_MineCave_ResetCave.data");
        try {
            Serializer.Serialize<ixvetec.C_MineCave_ResetCave.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
