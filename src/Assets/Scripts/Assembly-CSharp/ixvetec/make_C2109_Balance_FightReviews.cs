/*
 * Builds the request for the list of arena fight reviews. Reading a single review uses the
 * separate packet that takes a fightId.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request the arena fight reviews
public class make_C2109_Balance_FightReviews : NetworkPacket
{
    public make_C2109_Balance_FightReviews():base()
    {
    }

    public static NetworkPacket Make()
    {
        // No filter is set, so the message stays empty.
        ixvetec.C_Balance_FightReviews.data protocol_data = new ixvetec.C_Balance_FightReviews.data();

        NetworkPacket p = new make_C2109_Balance_FightReviews();
        p.Opcode = 33;
        // Subcode 9 with opcode 33 gives 2109.
        p.Subcode = 9;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_FightReviews.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_FightReviews.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
