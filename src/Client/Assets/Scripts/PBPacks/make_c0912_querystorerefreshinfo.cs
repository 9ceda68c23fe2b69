/*
 * Builds the opcode 9, subcode 0x12 packet carrying a store type in a protobuf message; the
 * message is dumped to debug text before it is serialized.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0912_QueryStoreRefreshInfo : NetworkPacket
{
    public static NetworkPacket Make(int storeType)
    {
        ixvetec.C_QueryStoreRefreshInfo.data data = new ixvetec.C_QueryStoreRefreshInfo.data();
        data.storeType = storeType;
        NetworkPacket packet = new make_C0912_QueryStoreRefreshInfo();
        packet.Opcode = 9;
        packet.Subcode = 0x12;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_QueryStoreRefreshInfo.data");
        try
        {
            // Serialization exceptions are swallowed, and the caller gets the packet object back.
            Serializer.Serialize<ixvetec.C_QueryStoreRefreshInfo.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
