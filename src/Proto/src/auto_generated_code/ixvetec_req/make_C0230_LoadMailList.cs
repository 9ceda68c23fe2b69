using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 加载邮件列表
/// 
/// </summary>
public class make_C0230_LoadMailList
    : NetworkPacket
{
    public make_C0230_LoadMailList()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_LoadMailList.data send_data = new ixvetec.C_LoadMailList.data();


        NetworkPacket packet = new make_C0230_LoadMailList();
        packet.Opcode = 2;
        packet.Subcode = 48;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_LoadMailList.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadMailList.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadMailList.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
