using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 账号移出
/// 
/// </summary>
public class make_C022e_AccountMoveOut
    : NetworkPacket
{
    public make_C022e_AccountMoveOut()
    {
    }

	public static NetworkPacket Make(  )
    {
        ixvetec.C_AccountMoveOut.data send_data = new ixvetec.C_AccountMoveOut.data();


        NetworkPacket packet = new make_C022e_AccountMoveOut();
        packet.Opcode = 2;
        packet.Subcode = 46;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_AccountMoveOut.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_AccountMoveOut.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_AccountMoveOut.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
