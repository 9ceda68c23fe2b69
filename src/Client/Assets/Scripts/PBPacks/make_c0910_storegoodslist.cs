/*
 * Turns a store type into an opcode 9, subcode 0x10 packet; the builders for 0x12, 0x13 and 0x14
 * take the same single int.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0910_StoreGoodsList : NetworkPacket
{
    public static NetworkPacket Make(int storeType)
    {
        ixvetec.C_StoreGoodsList.data data = new ixvetec.C_StoreGoodsList.data();
        data.storeType = storeType;
        NetworkPacket packet = new make_C0910_StoreGoodsList();
        packet.Opcode = 9;
        packet.Subcode = 0x10;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_StoreGoodsList.data");
        try
        {
            // If this throws, the exception is discarded, and the only record left is the debug
            // string that was already set.
            Serializer.Serialize<ixvetec.C_StoreGoodsList.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
