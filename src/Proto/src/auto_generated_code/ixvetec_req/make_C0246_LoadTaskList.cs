using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 加载任务列表
/// 
/// </summary>
public class make_C0246_LoadTaskList
    : NetworkPacket
{
    public make_C0246_LoadTaskList()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_LoadTaskList.data send_data = new ixvetec.C_LoadTaskList.data();


        NetworkPacket packet = new make_C0246_LoadTaskList();
        packet.Opcode = 2;
        packet.Subcode = 70;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_LoadTaskList.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadTaskList.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadTaskList.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
