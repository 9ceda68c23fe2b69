using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 接收或拒绝好友申请
/// 
/// </summary>
public class make_C0255_ResponseAddFriend
    : NetworkPacket
{
    public make_C0255_ResponseAddFriend()
    {
    }

	public static NetworkPacket Make( long cid,int type )
    {
        ixvetec.C_ResponseAddFriend.data send_data = new ixvetec.C_ResponseAddFriend.data();

        send_data.cid = cid;
        send_data.type = type;

        NetworkPacket packet = new make_C0255_ResponseAddFriend();
        packet.Opcode = 2;
        packet.Subcode = 85;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_ResponseAddFriend.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_ResponseAddFriend.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_ResponseAddFriend.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
