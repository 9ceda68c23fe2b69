using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// Url 查询战报信息
/// 
/// </summary>
public class make_C0241_UrlQueryFightReviewInfo
    : NetworkPacket
{
    public make_C0241_UrlQueryFightReviewInfo()
    {
    }

	public static NetworkPacket Make( long sId )
    {
        ixvetec.C_UrlQueryFightReviewInfo.data send_data = new ixvetec.C_UrlQueryFightReviewInfo.data();

        send_data.sId = sId;

        NetworkPacket packet = new make_C0241_UrlQueryFightReviewInfo();
        packet.Opcode = 2;
        packet.Subcode = 65;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_UrlQueryFightReviewInfo.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_UrlQueryFightReviewInfo.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_UrlQueryFightReviewInfo.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
