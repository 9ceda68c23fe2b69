/*
 * Builds the request for full information on a secret cave, keyed by cid.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request full information of a secret cave
public class make_C2018_MineCave_QuerySecretCaveFullInfo : NetworkPacket
{
    public make_C2018_MineCave_QuerySecretCaveFullInfo():base()
    {
    }

    /// <summary>
    /// Takes the same input as the brief info request. The two differ only in message type and
    /// subcode, 24 here against 23 there.
    /// </summary>
    public static NetworkPacket Make(long cid)
    {
        ixvetec.C_MineCave_QuerySecretCaveFullInfo.data protocol_data = new ixvetec.C_MineCave_QuerySecretCaveFullInfo.data();
        protocol_data.cid = cid;

        NetworkPacket p = new make_C2018_MineCave_QuerySecretCaveFullInfo();
        p.Opcode = 32;
        // 24 is 0x18, the 18 in the class name.
        p.Subcode = 24;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_MineCave_QuerySecretCaveFullInfo.data");
        try {
            Serializer.Serialize<ixvetec.C_MineCave_QuerySecretCaveFullInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
