using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 增加聊天邮件
/// 
/// </summary>
public class make_C0236_AddChatMail
    : NetworkPacket
{
    public make_C0236_AddChatMail()
    {
    }

	public static NetworkPacket Make( int type,long senderCid,string toName,string title,string content )
    {
        ixvetec.C_AddChatMail.data send_data = new ixvetec.C_AddChatMail.data();

        send_data.type = type;
        send_data.senderCid = senderCid;
        send_data.toName = toName;
        send_data.title = title;
        send_data.content = content;

        NetworkPacket packet = new make_C0236_AddChatMail();
        packet.Opcode = 2;
        packet.Subcode = 54;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_AddChatMail.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_AddChatMail.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_AddChatMail.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
