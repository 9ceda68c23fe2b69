/*
 * Builds the lower glory arena player info request: an empty message tagged with opcode 25 and
 * subcode 33.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Get the player's arena info
public class make_C1921_LowGloryArena_GetPlayerInfo : NetworkPacket
{
    public make_C1921_LowGloryArena_GetPlayerInfo():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_LowGloryArena_GetPlayerInfo.data protocol_data = new ixvetec.C_LowGloryArena_GetPlayerInfo.data();

        NetworkPacket p = new make_C1921_LowGloryArena_GetPlayerInfo();
        p.Opcode = 25;
        // 33 is 0x21, which matches the 21 at the end of the class name.
        p.Subcode = 33;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_LowGloryArena_GetPlayerInfo.data");
        try {
            // protobuf-net writes the message into the packet's RawDataStream.
            Serializer.Serialize<ixvetec.C_LowGloryArena_GetPlayerInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
