/*
 * Builds the request that opens the search level panel. No message fields are set, so the opcode
 * and subcode alone tell this request apart.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Open the search level panel
public class make_C1909_SearchLevel_OpenPanel : NetworkPacket
{
    public make_C1909_SearchLevel_OpenPanel():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_SearchLevel_OpenPanel.data protocol_data = new ixvetec.C_SearchLevel_OpenPanel.data();

        NetworkPacket p = new make_C1909_SearchLevel_OpenPanel();
        // In hex, 25 and 9 are 0x19 and 0x09, the digits in the class name 1909.
        p.Opcode = 25;
        p.Subcode = 9;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_SearchLevel_OpenPanel.data");
        try {
            Serializer.Serialize<ixvetec.C_SearchLevel_OpenPanel.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
