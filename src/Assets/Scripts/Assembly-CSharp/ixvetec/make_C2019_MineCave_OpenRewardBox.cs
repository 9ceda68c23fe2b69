/*
 * Builds the request to open a mine cave reward box, identified by boxId.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Open a reward box
public class make_C2019_MineCave_OpenRewardBox : NetworkPacket
{
    public make_C2019_MineCave_OpenRewardBox():base()
    {
    }

    /// <summary>
    /// boxId is the message's only field and is passed through without checks.
    /// </summary>
    public static NetworkPacket Make(int boxId)
    {
        ixvetec.C_MineCave_OpenRewardBox.data protocol_data = new ixvetec.C_MineCave_OpenRewardBox.data();
        protocol_data.boxId = boxId;

        NetworkPacket p = new make_C2019_MineCave_OpenRewardBox();
        p.Opcode = 32;
        // 25 is 0x19, so opcode 0x20 and subcode 0x19 give the class name's 2019.
        p.Subcode = 25;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_MineCave_OpenRewardBox.data");
        try {
            Serializer.Serialize<ixvetec.C_MineCave_OpenRewardBox.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
