/*
 * Builds the request to dig ore at one slot of one cave.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// A request to dig ore
public class make_C2012_MineCave_DigMine : NetworkPacket
{
    public make_C2012_MineCave_DigMine():base()
    {
    }

    /// <summary>
    /// caveId and slotId both go into the message unchanged, and pairing a slot with the wrong cave
    /// is not caught here.
    /// </summary>
    public static NetworkPacket Make(int caveId , int slotId)
    {
        ixvetec.C_MineCave_DigMine.data protocol_data = new ixvetec.C_MineCave_DigMine.data();
        protocol_data.caveId = caveId;
        protocol_data.slotId = slotId;

        NetworkPacket p = new make_C2012_MineCave_DigMine();
        p.Opcode = 32;
        // 18 is 0x12, which completes the 2012 in the class name.
        p.Subcode = 18;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_MineCave_DigMine.data");
        try {
            Serializer.Serialize<ixvetec.C_MineCave_DigMine.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
