/*
 * Builds the mine cave friend list request: an empty message under opcode 32 and subcode 30.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request the mine cave friend list
public class make_C201e_MineCave_FriendList : NetworkPacket
{
    public make_C201e_MineCave_FriendList():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_MineCave_FriendList.data protocol_data = new ixvetec.C_MineCave_FriendList.data();

        NetworkPacket p = new make_C201e_MineCave_FriendList();
        p.Opcode = 32;
        // 30 is 0x1e, which gives the 201e in the class name.
        p.Subcode = 30;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_MineCave_FriendList.data");
        try {
            // Only the empty message is serialized, so the codes alone select the request.
            Serializer.Serialize<ixvetec.C_MineCave_FriendList.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
