using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 领取任务奖励
/// 
/// </summary>
public class make_C0248_PickUpTaskPrize
    : NetworkPacket
{
    public make_C0248_PickUpTaskPrize()
    {
    }

	public static NetworkPacket Make( int taskId )
    {
        ixvetec.C_PickUpTaskPrize.data send_data = new ixvetec.C_PickUpTaskPrize.data();

        send_data.taskId = taskId;

        NetworkPacket packet = new make_C0248_PickUpTaskPrize();
        packet.Opcode = 2;
        packet.Subcode = 72;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_PickUpTaskPrize.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpTaskPrize.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpTaskPrize.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
