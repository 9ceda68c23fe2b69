/*
 * Builds a request from eStatueType and iSlot, serialized with protobuf into a packet carrying
 * Opcode 23, Subcode 23.
 */
using ixvetec;
using CrystalNetClient;


//投票



public class make_C1717_VoteStatue : NetworkPacket
{
    public static CrystalNetClient.NetworkPacket Make(int eStatueType, int iSlot)
    {
        var send_data = new ixvetec.C_VoteStatue.data();
        send_data.eStatueType = eStatueType;
        // Both values pass through as given; no range is enforced in this method.
        send_data.iSlot = iSlot;

        var packet = new make_C1717_VoteStatue();

        packet.Opcode = 23;
        packet.Subcode = 23;
        packet.SetDebugStr(CommonUtility.GetInfoPropertys(send_data), "ixvetec.C_VoteStatue.data");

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
