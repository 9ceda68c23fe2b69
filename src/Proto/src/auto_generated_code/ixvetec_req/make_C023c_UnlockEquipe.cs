using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 解锁装备
/// 
/// </summary>
public class make_C023c_UnlockEquipe
    : NetworkPacket
{
    public make_C023c_UnlockEquipe()
    {
    }

	public static NetworkPacket Make( int equipeID )
    {
        ixvetec.C_UnlockEquipe.data send_data = new ixvetec.C_UnlockEquipe.data();

        send_data.equipeID = equipeID;

        NetworkPacket packet = new make_C023c_UnlockEquipe();
        packet.Opcode = 2;
        packet.Subcode = 60;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_UnlockEquipe.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_UnlockEquipe.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_UnlockEquipe.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
