/*
 * Builds the arena function status request: an empty message, serialized with protobuf into the
 * packet stream after the debug string is set from its fields.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request the arena function status
public class make_C2119_Balance_FunctionStatus : NetworkPacket
{
    public make_C2119_Balance_FunctionStatus():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_Balance_FunctionStatus.data protocol_data = new ixvetec.C_Balance_FunctionStatus.data();

        NetworkPacket p = new make_C2119_Balance_FunctionStatus();
        p.Opcode = 33;
        // 25 is 0x19, the value of subid_BalanceFunctionStatus_Response.
        p.Subcode = 25;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_FunctionStatus.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_FunctionStatus.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
