using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 加载装备列表
/// 
/// </summary>
public class make_C023d_LoadEquipeManual
    : NetworkPacket
{
    public make_C023d_LoadEquipeManual()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_LoadEquipeManual.data send_data = new ixvetec.C_LoadEquipeManual.data();


        NetworkPacket packet = new make_C023d_LoadEquipeManual();
        packet.Opcode = 2;
        packet.Subcode = 61;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_LoadEquipeManual.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadEquipeManual.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadEquipeManual.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
