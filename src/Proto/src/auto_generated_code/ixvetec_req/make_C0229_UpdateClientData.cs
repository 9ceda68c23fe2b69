using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 更新客户端数据
/// 
/// </summary>
public class make_C0229_UpdateClientData
    : NetworkPacket
{
    public make_C0229_UpdateClientData()
    {
    }

	public static NetworkPacket Make( long cId, int idx, string value )
    {
        ixvetec.C_UpdateClientData.data send_data = new ixvetec.C_UpdateClientData.data();

        send_data.cId = cId;
        send_data.idx = idx;
        send_data.value = value;

        NetworkPacket packet = new make_C0229_UpdateClientData();
        packet.Opcode = 2;
        packet.Subcode = 41;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_UpdateClientData.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_UpdateClientData.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_UpdateClientData.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
