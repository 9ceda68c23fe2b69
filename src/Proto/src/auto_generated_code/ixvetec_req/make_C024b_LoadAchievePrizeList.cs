using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 加载成就奖励列表
/// 
/// </summary>
public class make_C024b_LoadAchievePrizeList
    : NetworkPacket
{
    public make_C024b_LoadAchievePrizeList()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_LoadAchievePrizeList.data send_data = new ixvetec.C_LoadAchievePrizeList.data();


        NetworkPacket packet = new make_C024b_LoadAchievePrizeList();
        packet.Opcode = 2;
        packet.Subcode = 75;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_LoadAchievePrizeList.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadAchievePrizeList.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadAchievePrizeList.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
