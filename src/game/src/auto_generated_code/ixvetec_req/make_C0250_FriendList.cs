using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 好友列表
/// 
/// </summary>
public class make_C0250_FriendList
    : NetworkPacket
{
    public make_C0250_FriendList()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_FriendList.data send_data = new ixvetec.C_FriendList.data();


        NetworkPacket packet = new make_C0250_FriendList();
        packet.Opcode = 2;
        packet.Subcode = 80;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_FriendList.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_FriendList.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_FriendList.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
