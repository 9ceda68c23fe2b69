/*
 * Builds the opcode 9 packet with subcode 80, which is 0x50 and matches the 0950 in the class
 * name, from an item type, a 64-bit real id and a count.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0950_SellToBlackMarket : NetworkPacket
{
    public static NetworkPacket Make(int itemType, long realId, int count)
    {
        ixvetec.C_SellToBlackMarket.data data = new ixvetec.C_SellToBlackMarket.data();
        data.itemType = itemType;
        data.realId = realId;
        // The values are stored unchecked, and realId keeps all 64 bits because its field accepts
        // a long without narrowing.
        data.count = count;
        NetworkPacket packet = new make_C0950_SellToBlackMarket();
        packet.Opcode = 9;
        packet.Subcode = 80;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_SellToBlackMarket.data");
        try
        {
            Serializer.Serialize<ixvetec.C_SellToBlackMarket.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
