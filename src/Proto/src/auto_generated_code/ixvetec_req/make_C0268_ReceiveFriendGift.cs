using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 领取好友礼物
/// 
/// </summary>
public class make_C0268_ReceiveFriendGift
    : NetworkPacket
{
    public make_C0268_ReceiveFriendGift()
    {
    }

	public static NetworkPacket Make( long cid )
    {
        ixvetec.C_ReceiveFriendGift.data send_data = new ixvetec.C_ReceiveFriendGift.data();

        send_data.cid = cid;

        NetworkPacket packet = new make_C0268_ReceiveFriendGift();
        packet.Opcode = 2;
        packet.Subcode = 104;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_ReceiveFriendGift.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_ReceiveFriendGift.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_ReceiveFriendGift.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
