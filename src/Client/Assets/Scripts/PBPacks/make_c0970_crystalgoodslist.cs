/*
 * Puts a single string into a protobuf message and returns it as the opcode 9, subcode 0x70
 * packet.
 */
using ixvetec;
using CrystalNetClient;
using ProtoBuf;

public class make_C0970_CrystalGoodsList : NetworkPacket
{
    public static NetworkPacket Make(string optionColName)
    {
        ixvetec.C_CrystalGoodsList.data data = new ixvetec.C_CrystalGoodsList.data();
        // The string is assigned as passed, with no null or empty check here.
        data.optionColName = optionColName;
        NetworkPacket packet = new make_C0970_CrystalGoodsList();
        packet.Opcode = 9;
        packet.Subcode = 0x70;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_CrystalGoodsList.data");
        try
        {
            Serializer.Serialize<ixvetec.C_CrystalGoodsList.data>(packet.RawDataStream, data);
        }
        catch
        {
        }
        return packet;
    }
}
