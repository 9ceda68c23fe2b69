/*
 * Builds the arena hero information request as an empty C_Balance_HeroInfo message.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Request hero information arena
public class make_C2102_Balance_HeroInfo : NetworkPacket
{
    public make_C2102_Balance_HeroInfo():base()
    {
    }

    public static NetworkPacket Make()
    {
        ixvetec.C_Balance_HeroInfo.data protocol_data = new ixvetec.C_Balance_HeroInfo.data();

        NetworkPacket p = new make_C2102_Balance_HeroInfo();
        p.Opcode = 33;
        // Subcode 2 with opcode 33 reads 0x21 0x02, the 2102 in the class name.
        p.Subcode = 2;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_Balance_HeroInfo.data");
        try {
            // Only the codes set this apart from other empty Balance requests, such as the
            // opponent info one.
            Serializer.Serialize<ixvetec.C_Balance_HeroInfo.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
