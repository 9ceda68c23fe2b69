/*
 * Builds the request for one player's arena team, chosen by the long cid.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request a player's arena team information
public class make_C2103_Balance_TeamInfo : NetworkPacket
{
    public make_C2103_Balance_TeamInfo():base()
    {
    }

    /// <summary>
    /// cid is the only field set and is sent as given, so the caller decides which player is asked
    /// for.
    /// </summary>
    public static NetworkPacket Make(long cid)
    {
        ixvetec.C_Balance_TeamInfo.data protocol_data = new ixvetec.C_Balance_TeamInfo.data();
        protocol_data.cid = cid;

        NetworkPacket p = new make_C2103_Balance_TeamInfo();
        p.Opcode = 33;
        // Subcode 3 gives the class name's 2103.
        p.Subcode = 3;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_TeamInfo.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_TeamInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
