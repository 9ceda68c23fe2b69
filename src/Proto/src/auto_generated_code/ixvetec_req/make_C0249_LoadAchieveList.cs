using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 加载成就列表
/// 
/// </summary>
public class make_C0249_LoadAchieveList
    : NetworkPacket
{
    public make_C0249_LoadAchieveList()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_LoadAchieveList.data send_data = new ixvetec.C_LoadAchieveList.data();


        NetworkPacket packet = new make_C0249_LoadAchieveList();
        packet.Opcode = 2;
        packet.Subcode = 73;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_LoadAchieveList.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadAchieveList.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_LoadAchieveList.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
