/*
 * Builds the request to read one arena fight review in detail, selected by its long fightId.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Read details of a fight
public class make_C210d_Balance_ReadFightReview : NetworkPacket
{
    public make_C210d_Balance_ReadFightReview():base()
    {
    }

    /// <summary>
    /// fightId is the only field, and it is sent as given.
    /// </summary>
    public static NetworkPacket Make(long fightId)
    {
        ixvetec.C_Balance_ReadFightReview.data protocol_data = new ixvetec.C_Balance_ReadFightReview.data();
        protocol_data.fightId = fightId;

        NetworkPacket p = new make_C210d_Balance_ReadFightReview();
        p.Opcode = 33;
        // 13 is 0x0d, which matches the d at the end of the class name 210d.
        p.Subcode = 13;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_ReadFightReview.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_ReadFightReview.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
