using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 获得客户端数据
/// 
/// </summary>
public class make_C0228_ClientData
    : NetworkPacket
{
    public make_C0228_ClientData()
    {
    }

	public static NetworkPacket Make( long cId, int idx )
    {
        ixvetec.C_ClientData.data send_data = new ixvetec.C_ClientData.data();

        send_data.cId = cId;
        send_data.idx = idx;

        NetworkPacket packet = new make_C0228_ClientData();
        packet.Opcode = 2;
        packet.Subcode = 40;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_ClientData.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_ClientData.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_ClientData.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
