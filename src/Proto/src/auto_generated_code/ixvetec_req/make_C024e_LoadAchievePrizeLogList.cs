using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 加载成就奖励记录列表
/// 
/// </summary>
public class make_C024e_LoadAchievePrizeLogList
    : NetworkPacket
{
    public make_C024e_LoadAchievePrizeLogList()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_LoadAchievePrizeLogList.data send_data = new ixvetec.C_LoadAchievePrizeLogList.data();


        NetworkPacket packet = new make_C024e_LoadAchievePrizeLogList();
        packet.Opcode = 2;
        packet.Subcode = 78;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_LoadAchievePrizeLogList.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadAchievePrizeLogList.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadAchievePrizeLogList.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
