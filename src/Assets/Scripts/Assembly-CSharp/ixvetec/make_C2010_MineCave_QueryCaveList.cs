/*
 * Builds the mine cave list request: an empty C_MineCave_QueryCaveList message under opcode 32 and
 * subcode 16.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request the mine cave list
public class make_C2010_MineCave_QueryCaveList : NetworkPacket
{
    public make_C2010_MineCave_QueryCaveList():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_MineCave_QueryCaveList.data protocol_data = new ixvetec.C_MineCave_QueryCaveList.data();

        NetworkPacket p = new make_C2010_MineCave_QueryCaveList();
        p.Opcode = 32;
        // 16 is 0x10, so in hex the codes read as 2010, like the class name.
        p.Subcode = 16;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_MineCave_QueryCaveList.data");
        try {
            // Only the empty message is serialized, and the request is identified by its codes.
            Serializer.Serialize<ixvetec.C_MineCave_QueryCaveList.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
