/*
 * Builds the red point notice: Make puts the given name into the message and serializes it with
 * protobuf under opcode 48, subcode 1.
 */
using System;
using CrystalNetClient;
using core;
using ixvetec;
using ProtoBuf;

#region Protobuffer
// Tell the server a red point was seen
public class make_C3001_ClientRedPoint : NetworkPacket
{
    public make_C3001_ClientRedPoint():base()
    {
    }

    public static NetworkPacket Make(string name)
    {
        ixvetec.C_ClientRedPoint.data protocol_data = new ixvetec.C_ClientRedPoint.data();
        // From Program's send, the name word passes unchanged because Value skips JSON for
        // strings, and it cannot contain a space.
        protocol_data.name = name;

        NetworkPacket p = new make_C3001_ClientRedPoint();
        p.Opcode = 48;
        p.Subcode = 1;
        p.SetDebugStr(CommonUtility.GetInfoPropertys(protocol_data), "ixvetec.C_ClientRedPoint.data");
        try {
            Serializer.Serialize<ixvetec.C_ClientRedPoint.data>(p.RawDataStream, protocol_data);
        }
        catch (Exception) {
        }

        return p;
    }
}
#endregion
