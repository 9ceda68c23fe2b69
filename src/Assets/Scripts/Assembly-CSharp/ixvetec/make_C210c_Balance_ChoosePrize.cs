/*
 * Builds the request that chooses arena prizes by their indices.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Choose prizes by index
public class make_C210c_Balance_ChoosePrize : NetworkPacket
{
    public make_C210c_Balance_ChoosePrize():base()
    {
    }

    /// <summary>
    /// Every index in the list is appended to the message's repeated index field, so several prizes
    /// can be picked at once. Values are not range-checked here.
    /// </summary>
    public static NetworkPacket Make(List<int> index)
    {
        ixvetec.C_Balance_ChoosePrize.data protocol_data = new ixvetec.C_Balance_ChoosePrize.data();
        protocol_data.index.AddRange(index);

        NetworkPacket p = new make_C210c_Balance_ChoosePrize();
        p.Opcode = 33;
        // 12 is 0x0c, the c in 210c.
        p.Subcode = 12;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_ChoosePrize.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_ChoosePrize.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
