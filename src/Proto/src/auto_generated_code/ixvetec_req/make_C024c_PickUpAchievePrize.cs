using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 领取成就奖励
/// 
/// </summary>
public class make_C024c_PickUpAchievePrize
    : NetworkPacket
{
    public make_C024c_PickUpAchievePrize()
    {
    }

	public static NetworkPacket Make( long prizeSId )
    {
        ixvetec.C_PickUpAchievePrize.data send_data = new ixvetec.C_PickUpAchievePrize.data();

        send_data.prizeSId = prizeSId;

        NetworkPacket packet = new make_C024c_PickUpAchievePrize();
        packet.Opcode = 2;
        packet.Subcode = 76;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_PickUpAchievePrize.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpAchievePrize.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpAchievePrize.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
