using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 领取奖励
/// 
/// </summary>
public class make_C022c_UseEntertainCode
    : NetworkPacket
{
    public make_C022c_UseEntertainCode()
    {
    }

	public static NetworkPacket Make( string code )
    {
        ixvetec.C_UseEntertainCode.data send_data = new ixvetec.C_UseEntertainCode.data();

        send_data.code = code;

        NetworkPacket packet = new make_C022c_UseEntertainCode();
        packet.Opcode = 2;
        packet.Subcode = 44;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_UseEntertainCode.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_UseEntertainCode.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_UseEntertainCode.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
