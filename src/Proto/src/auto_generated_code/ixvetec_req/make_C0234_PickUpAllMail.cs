using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 领取所有
/// 
/// </summary>
public class make_C0234_PickUpAllMail
    : NetworkPacket
{
    public make_C0234_PickUpAllMail()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_PickUpAllMail.data send_data = new ixvetec.C_PickUpAllMail.data();


        NetworkPacket packet = new make_C0234_PickUpAllMail();
        packet.Opcode = 2;
        packet.Subcode = 52;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_PickUpAllMail.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpAllMail.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpAllMail.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
