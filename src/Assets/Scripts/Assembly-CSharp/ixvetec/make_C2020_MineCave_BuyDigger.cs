/*
 * Builds the request to buy diggers, with the count carried in buyNum.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Buy diggers
public class make_C2020_MineCave_BuyDigger : NetworkPacket
{
    public make_C2020_MineCave_BuyDigger():base()
    {
    }

    /// <summary>
    /// buyNum is copied unchanged, and zero or negative counts are not rejected here.
    /// </summary>
    public static NetworkPacket Make(int buyNum)
    {
        ixvetec.C_MineCave_BuyDigger.data protocol_data = new ixvetec.C_MineCave_BuyDigger.data();
        protocol_data.buyNum = buyNum;

        NetworkPacket p = new make_C2020_MineCave_BuyDigger();
        p.Opcode = 32;
        // Subcode 32 is 0x20, which gives 2020 with opcode 0x20.
        p.Subcode = 32;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_MineCave_BuyDigger.data");
        try {
            Serializer.Serialize<ixvetec.C_MineCave_BuyDigger.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
