using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 删除一个好友申请
/// 
/// </summary>
public class make_C0253_DelFriendRequest
    : NetworkPacket
{
    public make_C0253_DelFriendRequest()
    {
    }

	public static NetworkPacket Make( long cid )
    {
        ixvetec.C_DelFriendRequest.data send_data = new ixvetec.C_DelFriendRequest.data();

        send_data.cid = cid;

        NetworkPacket packet = new make_C0253_DelFriendRequest();
        packet.Opcode = 2;
        packet.Subcode = 83;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_DelFriendRequest.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_DelFriendRequest.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_DelFriendRequest.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
