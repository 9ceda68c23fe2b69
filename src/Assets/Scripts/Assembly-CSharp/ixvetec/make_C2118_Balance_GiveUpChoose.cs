/*
 * Builds the request to give up choosing the arena prize. The message carries no fields, so opcode
 * 33 and subcode 24 alone identify it.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Give up choosing arena prizes
public class make_C2118_Balance_GiveUpChoose : NetworkPacket
{
    public make_C2118_Balance_GiveUpChoose():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_Balance_GiveUpChoose.data protocol_data = new ixvetec.C_Balance_GiveUpChoose.data();

        NetworkPacket p = new make_C2118_Balance_GiveUpChoose();
        p.Opcode = 33;
        // 24 is 0x18, a value that BalanceSubID has no entry for.
        p.Subcode = 24;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_GiveUpChoose.data");
        try {
            Serializer.Serialize<ixvetec.C_Balance_GiveUpChoose.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
