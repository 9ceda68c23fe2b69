/*
 * Builds the opcode 8 packet with subcode 99 (0x63) from a 64-bit card id, a rune id and an index.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0863_PutonRune : NetworkPacket
{
    public static NetworkPacket Make(long cardSid, int runeId, int index)
    {
        ixvetec.C_PutonRune.data data = new ixvetec.C_PutonRune.data();
        // cardSid is a long, and C# has no implicit narrowing, so the field that receives it is at
        // least 64 bits wide and the value is not cut.
        data.cardSid = cardSid;
        data.runeId = runeId;
        data.index = index;
        NetworkPacket packet = new make_C0863_PutonRune();
        packet.Opcode = 8;
        packet.Subcode = 99;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_PutonRune.data");
        try
        {
            Serializer.Serialize<ixvetec.C_PutonRune.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
