using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 签到
/// 
/// </summary>
public class make_C0271_SignIn
    : NetworkPacket
{
    public make_C0271_SignIn()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_SignIn.data send_data = new ixvetec.C_SignIn.data();


        NetworkPacket packet = new make_C0271_SignIn();
        packet.Opcode = 2;
        packet.Subcode = 113;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_SignIn.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_SignIn.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_SignIn.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
