using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// URL 查询武将信息
/// 
/// </summary>
public class make_C0240_UrlQueryCardInfo
    : NetworkPacket
{
    public make_C0240_UrlQueryCardInfo()
    {
    }

	public static NetworkPacket Make( long sId )
    {
        ixvetec.C_UrlQueryCardInfo.data send_data = new ixvetec.C_UrlQueryCardInfo.data();

        send_data.sId = sId;

        NetworkPacket packet = new make_C0240_UrlQueryCardInfo();
        packet.Opcode = 2;
        packet.Subcode = 64;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_UrlQueryCardInfo.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_UrlQueryCardInfo.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_UrlQueryCardInfo.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
