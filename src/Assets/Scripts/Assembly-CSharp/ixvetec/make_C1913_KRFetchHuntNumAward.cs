/*
 * Builds the request that fetches a hunt count award, with num as the message's only field.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Fetch the hunt count award
public class make_C1913_KRFetchHuntNumAward : NetworkPacket
{
    public make_C1913_KRFetchHuntNumAward():base()
    {
    }

    /// <summary>
    /// num goes into the message unchanged, and no range is checked here.
    /// </summary>
    public static NetworkPacket Make(int num)
    {
        ixvetec.C_KRFetchHuntNumAward.data protocol_data = new ixvetec.C_KRFetchHuntNumAward.data();
        protocol_data.num = num;

        NetworkPacket p = new make_C1913_KRFetchHuntNumAward();
        p.Opcode = 25;
        // Subcode 19 is 0x13, which matches the 1913 in the class name when paired with opcode 25.
        p.Subcode = 19;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_KRFetchHuntNumAward.data");
        try {
            Serializer.Serialize<ixvetec.C_KRFetchHuntNumAward.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
