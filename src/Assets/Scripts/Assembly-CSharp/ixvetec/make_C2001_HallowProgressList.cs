/*
 * Builds the hallow progress list request: an empty message sent under opcode 32 and subcode 1.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request the hallow progress list
public class make_C2001_HallowProgressList : NetworkPacket
{
    public make_C2001_HallowProgressList():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_HallowProgressList.data protocol_data = new ixvetec.C_HallowProgressList.data();

        NetworkPacket p = new make_C2001_HallowProgressList();
        // Opcode 32 is 0x20, the 20 at the start of the class name. The hallow and mine cave
        // packets all use this opcode.
        p.Opcode = 32;
        p.Subcode = 1;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_HallowProgressList.data");
        try {
            Serializer.Serialize<ixvetec.C_HallowProgressList.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
