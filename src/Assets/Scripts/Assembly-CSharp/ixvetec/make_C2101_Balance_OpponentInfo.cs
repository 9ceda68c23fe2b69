/*
 * Builds the arena opponent information request: an empty message under opcode 33 and subcode 1.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request the arena opponent information
public class make_C2101_Balance_OpponentInfo : NetworkPacket
{
    public make_C2101_Balance_OpponentInfo():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_Balance_OpponentInfo.data protocol_data = new ixvetec.C_Balance_OpponentInfo.data();

        NetworkPacket p = new make_C2101_Balance_OpponentInfo();
        // Opcode 33 is 0x21, the 21 that starts every Balance class name. All the Balance packets
        // here use it.
        p.Opcode = 33;
        p.Subcode = 1;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_OpponentInfo.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_OpponentInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
