using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 领取邮件
/// 
/// </summary>
public class make_C0232_PickUpMail
    : NetworkPacket
{
    public make_C0232_PickUpMail()
    {
    }

	public static NetworkPacket Make( long sId )
    {
        ixvetec.C_PickUpMail.data send_data = new ixvetec.C_PickUpMail.data();

        send_data.sId = sId;

        NetworkPacket packet = new make_C0232_PickUpMail();
        packet.Opcode = 2;
        packet.Subcode = 50;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_PickUpMail.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpMail.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpMail.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
