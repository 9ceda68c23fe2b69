/*
 * Builds the request to open a reward slot, sending a long cid and an int slotId.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Open a reward slot
public class make_C201a_MineCave_OpenRewardSlot : NetworkPacket
{
    public make_C201a_MineCave_OpenRewardSlot():base()
    {
    }

    /// <summary>
    /// Unlike the box request, this one names both a cid and a slot, and both are copied as given.
    /// </summary>
    public static NetworkPacket Make(long cid , int slotId)
    {
        ixvetec.C_MineCave_OpenRewardSlot.data protocol_data = new ixvetec.C_MineCave_OpenRewardSlot.data();
        protocol_data.cid = cid;
        protocol_data.slotId = slotId;

        NetworkPacket p = new make_C201a_MineCave_OpenRewardSlot();
        p.Opcode = 32;
        // 26 is 0x1a, which is why the class name ends in 201a.
        p.Subcode = 26;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_MineCave_OpenRewardSlot.data");
        try {
            Serializer.Serialize<ixvetec.C_MineCave_OpenRewardSlot.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
