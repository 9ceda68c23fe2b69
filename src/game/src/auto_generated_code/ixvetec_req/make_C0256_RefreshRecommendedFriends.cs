using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 刷新推荐好友，非常耗时，慎重调用
/// 
/// </summary>
public class make_C0256_RefreshRecommendedFriends
    : NetworkPacket
{
    public make_C0256_RefreshRecommendedFriends()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_RefreshRecommendedFriends.data send_data = new ixvetec.C_RefreshRecommendedFriends.data();


        NetworkPacket packet = new make_C0256_RefreshRecommendedFriends();
        packet.Opcode = 2;
        packet.Subcode = 86;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_RefreshRecommendedFriends.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_RefreshRecommendedFriends.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_RefreshRecommendedFriends.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
