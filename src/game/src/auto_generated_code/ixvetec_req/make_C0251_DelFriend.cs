using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 删除好友
/// 
/// </summary>
public class make_C0251_DelFriend
    : NetworkPacket
{
    public make_C0251_DelFriend()
    {
    }

	public static NetworkPacket Make( long cid )
    {
        ixvetec.C_DelFriend.data send_data = new ixvetec.C_DelFriend.data();

        send_data.cid = cid;

        NetworkPacket packet = new make_C0251_DelFriend();
        packet.Opcode = 2;
        packet.Subcode = 81;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_DelFriend.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_DelFriend.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_DelFriend.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
