using System;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0605_QueryArenaRankingList : NetworkPacket
{
	public make_C0605_QueryArenaRankingList(){}
	public static NetworkPacket Make(){
		C_QueryArenaRankingList.data msg = new C_QueryArenaRankingList.data();
		NetworkPacket packet = new make_C0605_QueryArenaRankingList();
		packet.Opcode = 6;
		packet.Subcode = 5;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_QueryArenaRankingList.data");
		try{
			ProtoBuf.Serializer.Serialize<C_QueryArenaRankingList.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
