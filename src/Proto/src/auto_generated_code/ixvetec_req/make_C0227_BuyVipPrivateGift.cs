using System.IO.Compression;
using CrystalNetClient;
using core;

#if MJ_DEBUG
using CrystalNetClient.Encryption;
#endif

/// <summary>
/// 购买Vip特权礼品
/// 
/// </summary>
public class make_C0227_BuyVipPrivateGift
    : NetworkPacket
{
    public make_C0227_BuyVipPrivateGift()
    {
    }

	public static NetworkPacket Make( int vipLevel )
    {
        ixvetec.C_BuyVipPrivateGift.data send_data = new ixvetec.C_BuyVipPrivateGift.data();

        send_data.vipLevel = vipLevel;

        NetworkPacket packet = new make_C0227_BuyVipPrivateGift();
        packet.Opcode = 2;
        packet.Subcode = 39;
    
        packet.SetDebugStr( CommonUtility.GetInfoPropertys( send_data ),
                             "ixvetec.C_BuyVipPrivateGift.data" );
        
        try
        {
            #if MJ_DEBUG
            ProtoBuf.Serializer.Serialize<ixvetec.C_BuyVipPrivateGift.data>( packet.RawDataStream, send_data );
            #else
            ProtoBuf.Serializer.Serialize<ixvetec.C_BuyVipPrivateGift.data>( packet.RawDataStream, send_data );
            #endif
        }
        catch {}
     
        return packet;
    }
}
