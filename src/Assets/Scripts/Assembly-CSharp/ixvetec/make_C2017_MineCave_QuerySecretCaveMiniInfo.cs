/*
 * Builds the request for brief information on a secret cave, keyed by cid.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request brief information of a secret cave
public class make_C2017_MineCave_QuerySecretCaveMiniInfo : NetworkPacket
{
    public make_C2017_MineCave_QuerySecretCaveMiniInfo():base()
    {
    }

    /// <summary>
    /// Takes the same single long cid as make_C2018_MineCave_QuerySecretCaveFullInfo. Only the
    /// message type and the subcode differ.
    /// </summary>
    public static NetworkPacket Make(long cid)
    {
        ixvetec.C_MineCave_QuerySecretCaveMiniInfo.data protocol_data = new ixvetec.C_MineCave_QuerySecretCaveMiniInfo.data();
        protocol_data.cid = cid;

        NetworkPacket p = new make_C2017_MineCave_QuerySecretCaveMiniInfo();
        p.Opcode = 32;
        // 23 is 0x17, which matches 2017 in the class name.
        p.Subcode = 23;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_MineCave_QuerySecretCaveMiniInfo.data");
        try {
            Serializer.Serialize<ixvetec.C_MineCave_QuerySecretCaveMiniInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
