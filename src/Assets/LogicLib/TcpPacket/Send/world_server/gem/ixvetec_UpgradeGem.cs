/*
 * Builds a request listing material ids plus goadJewelSid, serialized with protobuf into a packet
 * carrying Opcode 22, Subcode 6.
 */
using ixvetec;
using CrystalNetClient;

public class make_C1606_UpgradeGem : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(System.Collections.Generic.List<long> stuffSidList, long goadJewelSid)
    {

        var send_data = new ixvetec.C_UpgradeGem.data();
        // Each id from stuffSidList is added to the message; with an empty list only goadJewelSid
        // carries data.
        send_data.stuffSidList.AddRange(stuffSidList);
        send_data.goadJewelSid = goadJewelSid;
        var packet = new make_C1606_UpgradeGem();

        packet.Opcode = 22;
        packet.Subcode = 6;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_UpgradeGem.data");

        try
        {
            ProtoBuf.Serializer.Serialize(packet.RawDataStream, send_data);
        }
        catch
        {
        }

        return packet;
    }

}
