using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 加载卡牌列表
/// 
/// </summary>
public class make_C023b_LoadCardManual
    : NetworkPacket
{
    public make_C023b_LoadCardManual()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_LoadCardManual.data send_data = new ixvetec.C_LoadCardManual.data();


        NetworkPacket packet = new make_C023b_LoadCardManual();
        packet.Opcode = 2;
        packet.Subcode = 59;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_LoadCardManual.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadCardManual.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadCardManual.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
