/*
 * Builds the request to buy arena fight times, with the count in times. It has the same shape as
 * the refresh and revenge purchase packets.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Buy arena fight times
public class make_C2110_Balance_BuyFightTimes : NetworkPacket
{
    public make_C2110_Balance_BuyFightTimes():base()
    {
    }

    /// <summary>
    /// times is passed through unchanged, with no range check.
    /// </summary>
    public static NetworkPacket Make(int times)
    {
        ixvetec.C_Balance_BuyFightTimes.data protocol_data = new ixvetec.C_Balance_BuyFightTimes.data();
        protocol_data.times = times;

        NetworkPacket p = new make_C2110_Balance_BuyFightTimes();
        p.Opcode = 33;
        // 16 is 0x10, which gives the 2110 of the class name.
        p.Subcode = 16;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_BuyFightTimes.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_BuyFightTimes.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
