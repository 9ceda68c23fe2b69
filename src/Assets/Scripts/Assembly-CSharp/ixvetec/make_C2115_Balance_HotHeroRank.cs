/*
 * Builds the hot hero ranking request the same way: an empty message serialized with protobuf into
 * the raw stream, plus a debug string of its fields.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request the arena hot hero ranking
public class make_C2115_Balance_HotHeroRank : NetworkPacket
{
    public make_C2115_Balance_HotHeroRank():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_Balance_HotHeroRank.data protocol_data = new ixvetec.C_Balance_HotHeroRank.data();

        NetworkPacket p = new make_C2115_Balance_HotHeroRank();
        p.Opcode = 33;
        // Subcode 21 is 0x15, the value of subid_BalanceHotHeroRank_Response; 33 is MSGID_Balance.
        p.Subcode = 21;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_HotHeroRank.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_HotHeroRank.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
