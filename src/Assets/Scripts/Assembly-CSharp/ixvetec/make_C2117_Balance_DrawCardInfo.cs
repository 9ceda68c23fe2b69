/*
 * Builds the draw-card info request. Make takes no arguments, so the body is an empty protobuf
 * message and only the opcode pair says what is asked.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request the arena draw card information
public class make_C2117_Balance_DrawCardInfo : NetworkPacket
{
    public make_C2117_Balance_DrawCardInfo():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_Balance_DrawCardInfo.data protocol_data = new ixvetec.C_Balance_DrawCardInfo.data();

        NetworkPacket p = new make_C2117_Balance_DrawCardInfo();
        p.Opcode = 33;
        // 23 is 0x17, which matches subid_BalanceDrawCardInfo_Response under MSGID_Balance 33.
        p.Subcode = 23;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_DrawCardInfo.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_DrawCardInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
