using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 通过帐号名添加好友
/// 
/// </summary>
public class make_C0254_RequestAddFriend
    : NetworkPacket
{
    public make_C0254_RequestAddFriend()
    {
    }

	public static NetworkPacket Make( string name )
    {
        ixvetec.C_RequestAddFriend.data send_data = new ixvetec.C_RequestAddFriend.data();

        send_data.name = name;

        NetworkPacket packet = new make_C0254_RequestAddFriend();
        packet.Opcode = 2;
        packet.Subcode = 84;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_RequestAddFriend.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_RequestAddFriend.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_RequestAddFriend.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
