using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 更新成就信息
/// 
/// </summary>
public class make_C024a_UpdateAchieve
    : NetworkPacket
{
    public make_C024a_UpdateAchieve()
    {
    }

	public static NetworkPacket Make( int achieveId )
    {
        ixvetec.C_UpdateAchieve.data send_data = new ixvetec.C_UpdateAchieve.data();

        send_data.achieveId = achieveId;

        NetworkPacket packet = new make_C024a_UpdateAchieve();
        packet.Opcode = 2;
        packet.Subcode = 74;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_UpdateAchieve.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_UpdateAchieve.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_UpdateAchieve.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
