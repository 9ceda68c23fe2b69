using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 完成好友分享,并获得奖励
/// 
/// </summary>
public class make_C025a_CompleteFriendShare
    : NetworkPacket
{
    public make_C025a_CompleteFriendShare()
    {
    }

	public static NetworkPacket Make( core.ProtoEnum.RelationPlatform pf )
    {
        ixvetec.C_CompleteFriendShare.data send_data = new ixvetec.C_CompleteFriendShare.data();

        send_data.pf = pf;

        NetworkPacket packet = new make_C025a_CompleteFriendShare();
        packet.Opcode = 2;
        packet.Subcode = 90;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_CompleteFriendShare.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_CompleteFriendShare.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_CompleteFriendShare.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
