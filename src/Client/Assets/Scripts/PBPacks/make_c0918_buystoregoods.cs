/*
 * Copies four ints (store type, goods index, goods count and a unique id) into a protobuf message
 * and returns it as the opcode 9, subcode 0x18 packet.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0918_BuyStoreGoods : NetworkPacket
{
    public static NetworkPacket Make(int storeType, int goodsIdx, int goodsCount, int uniqueId)
    {
        ixvetec.C_BuyStoreGoods.data data = new ixvetec.C_BuyStoreGoods.data();
        data.storeType = storeType;
        data.goodsIdx = goodsIdx;
        // None of the four values is range-checked, so a zero or negative count is serialized as
        // given.
        data.goodsCount = goodsCount;
        data.uniqueId = uniqueId;
        NetworkPacket packet = new make_C0918_BuyStoreGoods();
        packet.Opcode = 9;
        packet.Subcode = 0x18;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_BuyStoreGoods.data");
        try
        {
            Serializer.Serialize<ixvetec.C_BuyStoreGoods.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
