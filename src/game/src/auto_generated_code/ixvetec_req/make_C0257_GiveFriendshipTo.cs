using System.Collections.Generic;
using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 给好友友情
/// 
/// </summary>
public class make_C0257_GiveFriendshipTo
    : NetworkPacket
{
    public make_C0257_GiveFriendshipTo()
    {
    }

	public static NetworkPacket Make( System.Collections.Generic.List<long> cids )
    {
        ixvetec.C_GiveFriendshipTo.data send_data = new ixvetec.C_GiveFriendshipTo.data();

        send_data.cids.AddRange( cids );

        NetworkPacket packet = new make_C0257_GiveFriendshipTo();
        packet.Opcode = 2;
        packet.Subcode = 87;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_GiveFriendshipTo.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_GiveFriendshipTo.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_GiveFriendshipTo.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
