/*
 * Builds the request to upgrade one hallow node, identified by nodeId.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Upgrade a hallow node
public class make_C2003_HallowNodeUpgrade : NetworkPacket
{
    public make_C2003_HallowNodeUpgrade():base()
    {
    }

    /// <summary>
    /// nodeId is the only field set, and the rest of the message keeps its defaults.
    /// </summary>
    public static NetworkPacket Make(int nodeId)
    {
        ixvetec.C_HallowNodeUpgrade.data protocol_data = new ixvetec.C_HallowNodeUpgrade.data();
        protocol_data.nodeId = nodeId;

        NetworkPacket p = new make_C2003_HallowNodeUpgrade();
        p.Opcode = 32;
        // Subcode 3 with opcode 32 gives 0x20 and 0x03, the 2003 in the class name.
        p.Subcode = 3;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_HallowNodeUpgrade.data");
        try {
            Serializer.Serialize<ixvetec.C_HallowNodeUpgrade.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
