/*
 * Builds the treasure hunt submit request, which carries only the caller's opType in a
 * C_KRTreasureHuntSubmit message.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Submit a treasure hunt rank list operation
public class make_C1912_KRTreasureHuntSubmit : NetworkPacket
{
    public make_C1912_KRTreasureHuntSubmit():base()
    {
    }

    /// <summary>
    /// opType is stored without checks, so whatever int the caller passes is serialized as is.
    /// </summary>
    public static NetworkPacket Make(int opType)
    {
        ixvetec.C_KRTreasureHuntSubmit.data protocol_data = new ixvetec.C_KRTreasureHuntSubmit.data();
        protocol_data.opType = opType;

        NetworkPacket p = new make_C1912_KRTreasureHuntSubmit();
        p.Opcode = 25;
        p.Subcode = 18;
        // The debug string is built from the filled message, so it shows the opType set above.
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_KRTreasureHuntSubmit.data");
        try {
            Serializer.Serialize<ixvetec.C_KRTreasureHuntSubmit.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
