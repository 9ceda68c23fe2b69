/*
 * Packs a rune id and a count into an opcode 8 packet; subcode 98 is 0x62, which matches the 0862
 * in the class name.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0862_SynthesisRune : NetworkPacket
{
    public static NetworkPacket Make(int runeId, int count)
    {
        ixvetec.C_SynthesisRune.data data = new ixvetec.C_SynthesisRune.data();
        data.runeId = runeId;
        // Both values go into the message unchecked, so a zero or negative count is sent as is.
        data.count = count;
        NetworkPacket packet = new make_C0862_SynthesisRune();
        packet.Opcode = 8;
        packet.Subcode = 98;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_SynthesisRune.data");
        try
        {
            Serializer.Serialize<ixvetec.C_SynthesisRune.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
