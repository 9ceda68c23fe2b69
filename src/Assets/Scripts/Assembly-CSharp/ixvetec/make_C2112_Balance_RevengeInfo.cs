/*
 * Builds the arena revenge-info request: Make serializes an empty message with protobuf into the
 * packet's raw stream and tags it with opcode and subcode. Program's send command reaches Make by
 * name.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request the arena revenge information
public class make_C2112_Balance_RevengeInfo : NetworkPacket
{
    public make_C2112_Balance_RevengeInfo():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_Balance_RevengeInfo.data protocol_data = new ixvetec.C_Balance_RevengeInfo.data();

        NetworkPacket p = new make_C2112_Balance_RevengeInfo();
        // 33 is Protocol.MSGID_Balance (0x21), and 18 is 0x12, the value of
        // subid_BalanceRevengeInfo_Response.
        p.Opcode = 33;
        p.Subcode = 18;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_RevengeInfo.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_RevengeInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
