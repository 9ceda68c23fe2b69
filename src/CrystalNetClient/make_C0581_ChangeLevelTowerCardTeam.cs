/*
 * Builds the opcode 5, subcode 129 packet whose C_ChangeLevelTowerCardTeam message holds two lists
 * of long ids, a battle team and a reserve team, and serializes it with protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using core;
using ixvetec;
using CrystalNetClient;

public class make_C0581_ChangeLevelTowerCardTeam : NetworkPacket
{
	public make_C0581_ChangeLevelTowerCardTeam(){}
	public static NetworkPacket Make(List<long> battleTeam, List<long> reserveTeam){
		ixvetec.C_ChangeLevelTowerCardTeam.data msg = new ixvetec.C_ChangeLevelTowerCardTeam.data();
		// Each list is appended to its own field in the caller's order; an id that appears in both
		// lists is not filtered out here.
		msg.battleTeam.AddRange(battleTeam);
		msg.reserveTeam.AddRange(reserveTeam);
		NetworkPacket packet = new make_C0581_ChangeLevelTowerCardTeam();
		packet.Opcode = 5;
		packet.Subcode = 129;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(msg), "ixvetec.C_ChangeLevelTowerCardTeam.data");
		try{
			ProtoBuf.Serializer.Serialize<ixvetec.C_ChangeLevelTowerCardTeam.data>(packet.RawDataStream, msg);
		}catch( Exception ){}
		return packet;
	}
}
