/*
 * Make copies opType into a new data object, stamps a packet of this class with its opcode pair,
 * records a debug dump and writes the protobuf encoding into RawDataStream.
 */
using ProtoBuf;

/// <summary>
/// 寻宝提交
/// </summary>
public class make_C0c97_TreasureHuntSubmit : CrystalNetClient.NetworkPacket
{
    public make_C0c97_TreasureHuntSubmit()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int opType)
    {
        ixvetec.C_TreasureHuntSubmit.data data = new ixvetec.C_TreasureHuntSubmit.data();
        // opType is sent as any int; no set of allowed values is checked here.
        data.opType = opType;

        CrystalNetClient.NetworkPacket packet = new make_C0c97_TreasureHuntSubmit();
        // 12 and 151 match hex 0c and 97.
        packet.Opcode = 12;
        packet.Subcode = 151;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_TreasureHuntSubmit.data");

        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, data);
        }
        catch
        {

        }

        return packet;
    }

}
