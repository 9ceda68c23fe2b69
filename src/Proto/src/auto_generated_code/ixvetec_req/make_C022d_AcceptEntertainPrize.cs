using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

public class make_C022d_AcceptEntertainPrize
    : NetworkPacket
{
    public make_C022d_AcceptEntertainPrize()
    {
    }

	public static NetworkPacket Make( int refId )
    {
        ixvetec.C_AcceptEntertainPrize.data send_data = new ixvetec.C_AcceptEntertainPrize.data();

        send_data.refId = refId;

        NetworkPacket packet = new make_C022d_AcceptEntertainPrize();
        packet.Opcode = 2;
        packet.Subcode = 45;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_AcceptEntertainPrize.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_AcceptEntertainPrize.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_AcceptEntertainPrize.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
