/*
 * Wraps a store type in the opcode 9, subcode 0x13 packet by filling the message, recording its
 * debug text and serializing it, in that order.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0913_RefreshStoreGoods : NetworkPacket
{
    public static NetworkPacket Make(int storeType)
    {
        ixvetec.C_RefreshStoreGoods.data data = new ixvetec.C_RefreshStoreGoods.data();
        // The store type is forwarded unchanged, and its allowed values are not checked here.
        data.storeType = storeType;
        NetworkPacket packet = new make_C0913_RefreshStoreGoods();
        packet.Opcode = 9;
        packet.Subcode = 0x13;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_RefreshStoreGoods.data");
        try
        {
            Serializer.Serialize<ixvetec.C_RefreshStoreGoods.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
