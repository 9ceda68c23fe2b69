using CrystalNetClient;
using ProtoBuf;
#if MJ_DEBUG
using fogs.proto.msg;
#endif
public class make_C1733_GuildWar_ReqLeaveGuildFightQueue: NetworkPacket
{
	public make_C1733_GuildWar_ReqLeaveGuildFightQueue()
	{
	}
	
	public static NetworkPacket Make(   int refID   )
	{
		ixvetec.C_GuildWar_ReqLeaveGuildFightQueue.data nw_1733_data = new ixvetec.C_GuildWar_ReqLeaveGuildFightQueue.data();
		nw_1733_data.refID = refID;
		NetworkPacket nw_1733 = new make_C1733_GuildWar_ReqLeaveGuildFightQueue();
		nw_1733.Opcode = NetworkPacket.OpcodeType.EventMessage;
		nw_1733.Subcode = 51;
		
		nw_1733.SetDebugStr(CommonUtility.GetInfoPropertys(nw_1733_data), "ixvetec.C_GuildWar_ReqLeaveGuildFightQueue.data");
		try {
			ProtoBuf.Serializer.Serialize<ixvetec.C_GuildWar_ReqLeaveGuildFightQueue.data>(nw_1733.RawDataStream, nw_1733_data);
		}catch {
		}
		
		return nw_1733;
	}
	
	
}
