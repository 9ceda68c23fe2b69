/*
 * Builds the request for one cave's information, keyed by a long cid and an int caveId.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request the information of a cave
public class make_C2011_MineCave_QueryCaveInfo : NetworkPacket
{
    public make_C2011_MineCave_QueryCaveInfo():base()
    {
    }

    /// <summary>
    /// Both values are copied as given into cid and caveId, with no validation here.
    /// </summary>
    public static NetworkPacket Make(long cid , int caveId)
    {
        ixvetec.C_MineCave_QueryCaveInfo.data protocol_data = new ixvetec.C_MineCave_QueryCaveInfo.data();
        protocol_data.cid = cid;
        protocol_data.caveId = caveId;

        NetworkPacket p = new make_C2011_MineCave_QueryCaveInfo();
        p.Opcode = 32;
        // Subcode 17 is 0x11, which gives the 2011 of the class name with opcode 32.
        p.Subcode = 17;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_MineCave_QueryCaveInfo.data");
        try {
            Serializer.Serialize<ixvetec.C_MineCave_QueryCaveInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
