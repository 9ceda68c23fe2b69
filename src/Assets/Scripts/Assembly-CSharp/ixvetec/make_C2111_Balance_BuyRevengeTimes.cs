/*
 * Builds the request to buy arena revenge times, with the count carried in times.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Buy arena revenge times
public class make_C2111_Balance_BuyRevengeTimes : NetworkPacket
{
    public make_C2111_Balance_BuyRevengeTimes():base()
    {
    }

    /// <summary>
    /// Takes the same int input as the fight and refresh purchases. Only the message type and
    /// subcode 17 set this one apart.
    /// </summary>
    public static NetworkPacket Make(int times)
    {
        ixvetec.C_Balance_BuyRevengeTimes.data protocol_data = new ixvetec.C_Balance_BuyRevengeTimes.data();
        protocol_data.times = times;

        NetworkPacket p = new make_C2111_Balance_BuyRevengeTimes();
        p.Opcode = 33;
        // 17 is 0x11, which matches 2111.
        p.Subcode = 17;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_BuyRevengeTimes.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_BuyRevengeTimes.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
