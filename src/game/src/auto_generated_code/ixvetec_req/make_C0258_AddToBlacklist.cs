using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 添加黑名单
/// 
/// </summary>
public class make_C0258_AddToBlacklist
    : NetworkPacket
{
    public make_C0258_AddToBlacklist()
    {
    }

	public static NetworkPacket Make( string name )
    {
        ixvetec.C_AddToBlacklist.data send_data = new ixvetec.C_AddToBlacklist.data();

        send_data.name = name;

        NetworkPacket packet = new make_C0258_AddToBlacklist();
        packet.Opcode = 2;
        packet.Subcode = 88;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_AddToBlacklist.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_AddToBlacklist.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_AddToBlacklist.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
