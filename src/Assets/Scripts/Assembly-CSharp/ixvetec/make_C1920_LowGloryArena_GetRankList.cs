/*
 * Builds the lower glory arena rank list request: an empty message under opcode 25 and subcode 32.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Get lower rank list
public class make_C1920_LowGloryArena_GetRankList : NetworkPacket
{
    public make_C1920_LowGloryArena_GetRankList():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_LowGloryArena_GetRankList.data protocol_data = new ixvetec.C_LowGloryArena_GetRankList.data();

        NetworkPacket p = new make_C1920_LowGloryArena_GetRankList();
        p.Opcode = 25;
        // 32 is 0x20, so the class name's 1920 reads as opcode 0x19 followed by subcode 0x20.
        p.Subcode = 32;
        // The label passed to SetDebugStr names the message type, next to the property dump of the
        // empty message.
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_LowGloryArena_GetRankList.data");
        try {
            Serializer.Serialize<ixvetec.C_LowGloryArena_GetRankList.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
