/*
 * Builds the request to buy arena refresh times, with the count in times. It has the same shape as
 * the fight and revenge purchase packets.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Buy arena refresh times
public class make_C210e_Balance_RefreshBuyTimes : NetworkPacket
{
    public make_C210e_Balance_RefreshBuyTimes():base()
    {
    }

    /// <summary>
    /// times is copied unchanged, and zero or negative values are not rejected in this method.
    /// </summary>
    public static NetworkPacket Make(int times)
    {
        ixvetec.C_Balance_RefreshBuyTimes.data protocol_data = new ixvetec.C_Balance_RefreshBuyTimes.data();
        protocol_data.times = times;

        NetworkPacket p = new make_C210e_Balance_RefreshBuyTimes();
        p.Opcode = 33;
        // 14 is 0x0e, the e in 210e.
        p.Subcode = 14;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_RefreshBuyTimes.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_RefreshBuyTimes.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
