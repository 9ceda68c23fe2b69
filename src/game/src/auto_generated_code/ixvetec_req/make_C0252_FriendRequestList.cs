using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 好友申请列表
/// 
/// </summary>
public class make_C0252_FriendRequestList
    : NetworkPacket
{
    public make_C0252_FriendRequestList()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_FriendRequestList.data send_data = new ixvetec.C_FriendRequestList.data();


        NetworkPacket packet = new make_C0252_FriendRequestList();
        packet.Opcode = 2;
        packet.Subcode = 82;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_FriendRequestList.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_FriendRequestList.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_FriendRequestList.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
