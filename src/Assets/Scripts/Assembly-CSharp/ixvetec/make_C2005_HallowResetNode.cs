/*
 * Builds the request to reset the hallow nodes of the camp number the caller passes.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Reset the hallow nodes of a camp
public class make_C2005_HallowResetNode : NetworkPacket
{
    public make_C2005_HallowResetNode():base()
    {
    }

    /// <summary>
    /// camp is copied in as the message's only field, and this method does no range check.
    /// </summary>
    public static NetworkPacket Make(int camp)
    {
        ixvetec.C_HallowResetNode.data protocol_data = new ixvetec.C_HallowResetNode.data();
        protocol_data.camp = camp;

        NetworkPacket p = new make_C2005_HallowResetNode();
        p.Opcode = 32;
        // 0x20 and 0x05 match the class name's 2005.
        p.Subcode = 5;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_HallowResetNode.data");
        try {
            Serializer.Serialize<ixvetec.C_HallowResetNode.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
