using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 领取成就所有奖励
/// 
/// </summary>
public class make_C024d_PickUpAllAchievePrize
    : NetworkPacket
{
    public make_C024d_PickUpAllAchievePrize()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_PickUpAllAchievePrize.data send_data = new ixvetec.C_PickUpAllAchievePrize.data();


        NetworkPacket packet = new make_C024d_PickUpAllAchievePrize();
        packet.Opcode = 2;
        packet.Subcode = 77;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_PickUpAllAchievePrize.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpAllAchievePrize.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_PickUpAllAchievePrize.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
