using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 解锁卡牌
/// 
/// </summary>
public class make_C023a_UnlockCard
    : NetworkPacket
{
    public make_C023a_UnlockCard()
    {
    }

	public static NetworkPacket Make( int cardId )
    {
        ixvetec.C_UnlockCard.data send_data = new ixvetec.C_UnlockCard.data();

        send_data.cardId = cardId;

        NetworkPacket packet = new make_C023a_UnlockCard();
        packet.Opcode = 2;
        packet.Subcode = 58;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_UnlockCard.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_UnlockCard.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_UnlockCard.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
