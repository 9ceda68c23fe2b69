using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 删除黑名单好友
/// 
/// </summary>
public class make_C0259_DelFromBlacklist
    : NetworkPacket
{
    public make_C0259_DelFromBlacklist()
    {
    }

	public static NetworkPacket Make( long cid )
    {
        ixvetec.C_DelFromBlacklist.data send_data = new ixvetec.C_DelFromBlacklist.data();

        send_data.cid = cid;

        NetworkPacket packet = new make_C0259_DelFromBlacklist();
        packet.Opcode = 2;
        packet.Subcode = 89;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_DelFromBlacklist.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_DelFromBlacklist.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_DelFromBlacklist.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
