using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 领取所有好友礼物
/// 
/// </summary>
public class make_C0269_ReceiveAllFriendGift
    : NetworkPacket
{
    public make_C0269_ReceiveAllFriendGift()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_ReceiveAllFriendGift.data send_data = new ixvetec.C_ReceiveAllFriendGift.data();


        NetworkPacket packet = new make_C0269_ReceiveAllFriendGift();
        packet.Opcode = 2;
        packet.Subcode = 105;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_ReceiveAllFriendGift.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_ReceiveAllFriendGift.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_ReceiveAllFriendGift.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
