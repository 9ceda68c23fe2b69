using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 加载签到信息
/// 
/// </summary>
public class make_C0270_LoadSignInInfo
    : NetworkPacket
{
    public make_C0270_LoadSignInInfo()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_LoadSignInInfo.data send_data = new ixvetec.C_LoadSignInInfo.data();


        NetworkPacket packet = new make_C0270_LoadSignInInfo();
        packet.Opcode = 2;
        packet.Subcode = 112;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_LoadSignInInfo.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadSignInInfo.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadSignInInfo.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
