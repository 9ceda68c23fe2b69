using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 领取礼包码的奖励。
/// 
/// </summary>
public class make_C022b_EntertainCode
    : NetworkPacket
{
    public make_C022b_EntertainCode()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_EntertainCode.data send_data = new ixvetec.C_EntertainCode.data();


        NetworkPacket packet = new make_C022b_EntertainCode();
        packet.Opcode = 2;
        packet.Subcode = 43;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_EntertainCode.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_EntertainCode.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_EntertainCode.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
