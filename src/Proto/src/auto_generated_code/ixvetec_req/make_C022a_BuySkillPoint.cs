using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 买技能点 
/// 
/// </summary>
public class make_C022a_BuySkillPoint
    : NetworkPacket
{
    public make_C022a_BuySkillPoint()
    {
    }

	public static NetworkPacket Make( int action )
    {
        ixvetec.C_BuySkillPoint.data send_data = new ixvetec.C_BuySkillPoint.data();

        send_data.action = action;

        NetworkPacket packet = new make_C022a_BuySkillPoint();
        packet.Opcode = 2;
        packet.Subcode = 42;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_BuySkillPoint.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_BuySkillPoint.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_BuySkillPoint.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
