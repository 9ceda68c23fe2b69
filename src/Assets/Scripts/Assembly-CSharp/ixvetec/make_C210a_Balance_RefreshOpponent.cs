/*
 * Builds the request to refresh arena opponents: an empty message under opcode 33 and subcode 10.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Refresh the opponents
public class make_C210a_Balance_RefreshOpponent : NetworkPacket
{
    public make_C210a_Balance_RefreshOpponent():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_Balance_RefreshOpponent.data protocol_data = new ixvetec.C_Balance_RefreshOpponent.data();

        NetworkPacket p = new make_C210a_Balance_RefreshOpponent();
        p.Opcode = 33;
        // 10 is 0x0a, which is why the class name ends in 210a rather than 2110.
        p.Subcode = 10;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_RefreshOpponent.data");
        try {
            // Only the codes identify this request.
            Serializer.Serialize<ixvetec.C_Balance_RefreshOpponent.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
