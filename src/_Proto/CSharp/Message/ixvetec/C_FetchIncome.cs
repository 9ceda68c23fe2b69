/*
 * Make copies id into a new data object, stamps a packet of this class with opcode 12 and subcode
 * 182 and serializes the data into RawDataStream.
 */
using ProtoBuf;

public class make_C0cb6_FetchIncome : CrystalNetClient.NetworkPacket
{
    public make_C0cb6_FetchIncome()
    {
    }

    public static CrystalNetClient.NetworkPacket Make(
            int id)
    {
        ixvetec.C_FetchIncome.data data = new ixvetec.C_FetchIncome.data();
        data.id = id;

        CrystalNetClient.NetworkPacket packet = new make_C0cb6_FetchIncome();
        // 12 and 182 are the hex pairs 0c and b6 in the type name.
        packet.Opcode = 12;
        packet.Subcode = 182;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(data), "ixvetec.C_FetchIncome.data");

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
