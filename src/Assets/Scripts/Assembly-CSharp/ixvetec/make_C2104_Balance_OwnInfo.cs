/*
 * Builds the request for the player's own arena team setup. Unlike the team info request, it takes
 * no cid.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request own team setup information arena
public class make_C2104_Balance_OwnInfo : NetworkPacket
{
    public make_C2104_Balance_OwnInfo():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_Balance_OwnInfo.data protocol_data = new ixvetec.C_Balance_OwnInfo.data();

        NetworkPacket p = new make_C2104_Balance_OwnInfo();
        p.Opcode = 33;
        // Subcode 4 with opcode 33 is 0x21 0x04, which matches 2104.
        p.Subcode = 4;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_OwnInfo.data");
        try {
            // protobuf-net writes the empty message into the packet's raw stream.
            Serializer.Serialize<ixvetec.C_Balance_OwnInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
