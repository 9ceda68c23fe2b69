/*
 * Builds client-to-server request packets, one class per request, each with a static Make factory.
 * Make fills a ProtoBuf message from its arguments, creates an instance of the enclosing class,
 * sets an Opcode and a Subcode, records a debug string and serializes the message into the
 * packet's RawDataStream. The classes share no state: each call works only on the objects it
 * creates and the arguments it is given. In every class the decimal Opcode and Subcode match the
 * two hex byte pairs in the class name, so C11a0 carries 17 and 160 and C121d carries 18 and 29.
 */
using CrystalNetClient;
using ProtoBuf;
using System.Collections.Generic;
public class make_C1111_WashEquipAccept : NetworkPacket
{
	 /// <summary>
	 /// Fields are assigned before serialization because Serialize writes the message as it stands
	 /// at that moment. A field set after the call would not reach RawDataStream.
	 /// </summary>
	 public static NetworkPacket Make(long sid)
	{
		var data = new ixvetec.C_WashEquipAccept.data();
		data.sid=sid;
		var packet = new make_C1111_WashEquipAccept();
		// Opcode 17 is hex 0x11, the first byte pair of the class name, and Subcode 17 is the
		// second pair, also 0x11. Changing either value without the name leaves the two out of
		// step.
		packet.Opcode = 17;
		packet.Subcode = 17;
		// The debug string is built from the same data object after its fields are set. It is
		// labelled with the message type name as a string literal, so renaming the message type
		// does not update this text.
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_WashEquipAccept.data");
		// A serialization exception is caught and discarded, so Make returns the packet either
		// way. The stream then holds only what was written before the exception.
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1112_RefineEquip : NetworkPacket
{
	 public static NetworkPacket Make(long sid)
	{
		var data = new ixvetec.C_RefineEquip.data();
		data.sid=sid;
		var packet = new make_C1112_RefineEquip();
		packet.Opcode = 17;
		// Subcode 18 is 0x12, one after WashEquipAccept's 0x11. The two requests share Opcode 17
		// and differ only in Subcode and message type.
		packet.Subcode = 18;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_RefineEquip.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1113_RedEquip : NetworkPacket
{
	 public static NetworkPacket Make(long sid)
	{
		var data = new ixvetec.C_RedEquip.data();
		data.sid=sid;
		var packet = new make_C1113_RedEquip();
		packet.Opcode = 17;
		packet.Subcode = 19;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_RedEquip.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1114_EnchantEquip : NetworkPacket
{
	 /// <summary>
	 /// locks is copied into the message list with AddRange outside the try block. An exception
	 /// from that call therefore escapes Make, unlike a serialization exception, which is
	 /// discarded.
	 /// </summary>
	 public static NetworkPacket Make(long sid, System.Collections.Generic.List<int>  locks, int costType)
	{
		var data = new ixvetec.C_EnchantEquip.data();
		data.sid=sid;
		data.locks.AddRange(locks);
		data.costType=costType;
		var packet = new make_C1114_EnchantEquip();
		packet.Opcode = 17;
		// Subcode 20 is 0x14, matching the 1114 suffix of the class name.
		packet.Subcode = 20;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_EnchantEquip.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1115_AdvancedEnchant : NetworkPacket
{
	 /// <summary>
	 /// Has the same shape as the EnchantEquip request: a sid, an int list and costType. Here the
	 /// list goes into enchants and the Subcode is 21 (0x15).
	 /// </summary>
	 public static NetworkPacket Make(long sid, System.Collections.Generic.List<int>  enchants, int costType)
	{
		var data = new ixvetec.C_AdvancedEnchant.data();
		data.sid=sid;
		data.enchants.AddRange(enchants);
		data.costType=costType;
		var packet = new make_C1115_AdvancedEnchant();
		packet.Opcode = 17;
		packet.Subcode = 21;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_AdvancedEnchant.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1120_SubmitArenaFightReplayData : NetworkPacket
{
	 /// <summary>
	 /// info is placed in the message and serialized in full within this call. Changes made to it
	 /// after Make returns do not reach the bytes already written.
	 /// </summary>
	 public static NetworkPacket Make(long fightId, int fightType, core.FightReplayInfo.data info)
	{
		var data = new ixvetec.C_SubmitArenaFightReplayData.data();
		data.fightId=fightId;
		data.fightType=fightType;
		data.info=info;
		var packet = new make_C1120_SubmitArenaFightReplayData();
		packet.Opcode = 17;
		// Subcode 32 is 0x20, so the replay pair sits at 0x20 and 0x21, apart from the equip
		// requests at 0x11 to 0x15.
		packet.Subcode = 32;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_SubmitArenaFightReplayData.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1121_QueryArenaFightReplayData : NetworkPacket
{
	 /// <summary>
	 /// Takes the same fightId and fightType pair as the submit request but carries no replay body.
	 /// </summary>
	 public static NetworkPacket Make(long fightId, int fightType)
	{
		var data = new ixvetec.C_QueryArenaFightReplayData.data();
		data.fightId=fightId;
		data.fightType=fightType;
		var packet = new make_C1121_QueryArenaFightReplayData();
		packet.Opcode = 17;
		packet.Subcode = 33;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_QueryArenaFightReplayData.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1130_GuildMercenaryList : NetworkPacket
{
	 /// <summary>
	 /// The message is serialized with none of its fields set. Nothing from the caller is in the
	 /// payload, so only Opcode 17 and Subcode 48 (0x30) tell this request apart.
	 /// </summary>
	 public static NetworkPacket Make()
	{
		var data = new ixvetec.C_GuildMercenaryList.data();
		var packet = new make_C1130_GuildMercenaryList();
		packet.Opcode = 17;
		packet.Subcode = 48;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildMercenaryList.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1131_GuildMercenaryGarrison : NetworkPacket
{
	 /// <summary>
	 /// Garrison and GarrisonReturn both take a single sid. They differ only in message type and
	 /// Subcode, 49 versus 50.
	 /// </summary>
	 public static NetworkPacket Make(long sid)
	{
		var data = new ixvetec.C_GuildMercenaryGarrison.data();
		data.sid=sid;
		var packet = new make_C1131_GuildMercenaryGarrison();
		packet.Opcode = 17;
		packet.Subcode = 49;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildMercenaryGarrison.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1132_GuildMercenaryGarrisonReturn : NetworkPacket
{
	 public static NetworkPacket Make(long sid)
	{
		var data = new ixvetec.C_GuildMercenaryGarrisonReturn.data();
		data.sid=sid;
		var packet = new make_C1132_GuildMercenaryGarrisonReturn();
		packet.Opcode = 17;
		packet.Subcode = 50;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildMercenaryGarrisonReturn.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1135_QueryGuildMercenaryCardEquipInfo : NetworkPacket
{
	 /// <summary>
	 /// cardSid and cardOwnerCid are both long, so a call with the two arguments swapped still
	 /// compiles and sends the values in the wrong fields.
	 /// </summary>
	 public static NetworkPacket Make(long cardSid, long cardOwnerCid)
	{
		var data = new ixvetec.C_QueryGuildMercenaryCardEquipInfo.data();
		data.cardSid=cardSid;
		data.cardOwnerCid=cardOwnerCid;
		var packet = new make_C1135_QueryGuildMercenaryCardEquipInfo();
		packet.Opcode = 17;
		packet.Subcode = 53;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_QueryGuildMercenaryCardEquipInfo.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11a0_QueryGuardianInfo : NetworkPacket
{
	 public static NetworkPacket Make()
	{
		var data = new ixvetec.C_QueryGuardianInfo.data();
		var packet = new make_C11a0_QueryGuardianInfo();
		packet.Opcode = 17;
		// Subcode 160 is 0xa0. The Opcode 17 builders from here on run from 0xa0 up to 0xb3 (179).
		packet.Subcode = 160;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_QueryGuardianInfo.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11a1_UpgradeGuardian : NetworkPacket
{
	 /// <summary>
	 /// petID and type go into the message as given, and this method does not check the value of
	 /// type.
	 /// </summary>
	 public static NetworkPacket Make(long petID, int type)
	{
		var data = new ixvetec.C_UpgradeGuardian.data();
		data.petID=petID;
		data.type=type;
		var packet = new make_C11a1_UpgradeGuardian();
		packet.Opcode = 17;
		packet.Subcode = 161;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_UpgradeGuardian.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11a3_RenameGuardian : NetworkPacket
{
	 /// <summary>
	 /// newName is put in the message unchanged, with no trimming or length check in this method.
	 /// </summary>
	 public static NetworkPacket Make(long petID, string newName)
	{
		var data = new ixvetec.C_RenameGuardian.data();
		data.petID=petID;
		data.newName=newName;
		var packet = new make_C11a3_RenameGuardian();
		packet.Opcode = 17;
		packet.Subcode = 163;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_RenameGuardian.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11a4_SynthesisPet : NetworkPacket
{
	 /// <summary>
	 /// Unlike its neighbours, this request takes an int refId rather than a long sId.
	 /// </summary>
	 public static NetworkPacket Make(int refId)
	{
		var data = new ixvetec.C_SynthesisPet.data();
		data.refId=refId;
		var packet = new make_C11a4_SynthesisPet();
		packet.Opcode = 17;
		packet.Subcode = 164;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_SynthesisPet.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11a5_GuardianGrowUp : NetworkPacket
{
	 /// <summary>
	 /// The field is spelled sId here, unlike the sid used by the equip and mercenary requests. The
	 /// assignment has to use the member name the message type declares.
	 /// </summary>
	 public static NetworkPacket Make(long sId)
	{
		var data = new ixvetec.C_GuardianGrowUp.data();
		data.sId=sId;
		var packet = new make_C11a5_GuardianGrowUp();
		packet.Opcode = 17;
		packet.Subcode = 165;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuardianGrowUp.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11a6_GuardianTame : NetworkPacket
{
	 public static NetworkPacket Make(long sId)
	{
		var data = new ixvetec.C_GuardianTame.data();
		data.sId=sId;
		var packet = new make_C11a6_GuardianTame();
		packet.Opcode = 17;
		packet.Subcode = 166;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuardianTame.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11a7_IntoBattle : NetworkPacket
{
	 /// <summary>
	 /// IntoBattle and OutBattle both carry a single sId. They differ only in Subcode, 167 (0xa7)
	 /// versus 168 (0xa8).
	 /// </summary>
	 public static NetworkPacket Make(long sId)
	{
		var data = new ixvetec.C_IntoBattle.data();
		data.sId=sId;
		var packet = new make_C11a7_IntoBattle();
		packet.Opcode = 17;
		packet.Subcode = 167;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_IntoBattle.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11a8_OutBattle : NetworkPacket
{
	 public static NetworkPacket Make(long sId)
	{
		var data = new ixvetec.C_OutBattle.data();
		data.sId=sId;
		var packet = new make_C11a8_OutBattle();
		packet.Opcode = 17;
		packet.Subcode = 168;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_OutBattle.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11a9_PutOnPet : NetworkPacket
{
	 /// <summary>
	 /// sId comes first and cardSid second. Both are long, so a swapped call still compiles.
	 /// </summary>
	 public static NetworkPacket Make(long sId, long cardSid)
	{
		var data = new ixvetec.C_PutOnPet.data();
		data.sId=sId;
		data.cardSid=cardSid;
		var packet = new make_C11a9_PutOnPet();
		packet.Opcode = 17;
		packet.Subcode = 169;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_PutOnPet.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11aa_UninstallPet : NetworkPacket
{
	 public static NetworkPacket Make(long sId)
	{
		var data = new ixvetec.C_UninstallPet.data();
		data.sId=sId;
		var packet = new make_C11aa_UninstallPet();
		packet.Opcode = 17;
		packet.Subcode = 170;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_UninstallPet.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11b0_PetChipList : NetworkPacket
{
	 public static NetworkPacket Make()
	{
		var data = new ixvetec.C_PetChipList.data();
		var packet = new make_C11b0_PetChipList();
		packet.Opcode = 17;
		// Subcode 176 is 0xb0, the class suffix 11b0 read as two hex pairs.
		packet.Subcode = 176;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_PetChipList.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C11b3_GuardianRebirth : NetworkPacket
{
	 public static NetworkPacket Make(long sId)
	{
		var data = new ixvetec.C_GuardianRebirth.data();
		data.sId=sId;
		var packet = new make_C11b3_GuardianRebirth();
		packet.Opcode = 17;
		packet.Subcode = 179;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuardianRebirth.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1200_GuildBuildingInfo : NetworkPacket
{
	 public static NetworkPacket Make()
	{
		var data = new ixvetec.C_GuildBuildingInfo.data();
		var packet = new make_C1200_GuildBuildingInfo();
		// From here on the Opcode is 18 (0x12) for every remaining builder. The Subcodes count up
		// from 0 in this group.
		packet.Opcode = 18;
		packet.Subcode = 0;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildBuildingInfo.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1201_GuildBuilding_Donate : NetworkPacket
{
	 /// <summary>
	 /// items holds core.UniformItem.data entries appended with AddRange outside the try.
	 /// buildingType and prizeType are passed through unchanged.
	 /// </summary>
	 public static NetworkPacket Make(int buildingType, int prizeType, System.Collections.Generic.List<core.UniformItem.data>  items)
	{
		var data = new ixvetec.C_GuildBuilding_Donate.data();
		data.buildingType=buildingType;
		data.prizeType=prizeType;
		data.items.AddRange(items);
		var packet = new make_C1201_GuildBuilding_Donate();
		packet.Opcode = 18;
		packet.Subcode = 1;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildBuilding_Donate.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1202_GuildBuilding_DonateTimes : NetworkPacket
{
	 public static NetworkPacket Make()
	{
		var data = new ixvetec.C_GuildBuilding_DonateTimes.data();
		var packet = new make_C1202_GuildBuilding_DonateTimes();
		packet.Opcode = 18;
		packet.Subcode = 2;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildBuilding_DonateTimes.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1203_GuildBuilding_ReceiveWelfare : NetworkPacket
{
	 public static NetworkPacket Make()
	{
		var data = new ixvetec.C_GuildBuilding_ReceiveWelfare.data();
		var packet = new make_C1203_GuildBuilding_ReceiveWelfare();
		packet.Opcode = 18;
		packet.Subcode = 3;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildBuilding_ReceiveWelfare.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1210_GuildTDInfo : NetworkPacket
{
	 public static NetworkPacket Make()
	{
		var data = new ixvetec.C_GuildTDInfo.data();
		var packet = new make_C1210_GuildTDInfo();
		packet.Opcode = 18;
		// Subcode 16 (0x10) starts the guild TD group, after the building group's Subcodes 0 to 3.
		packet.Subcode = 16;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTDInfo.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1211_GuildTD_UpdateFightTimes : NetworkPacket
{
	 public static NetworkPacket Make()
	{
		var data = new ixvetec.C_GuildTD_UpdateFightTimes.data();
		var packet = new make_C1211_GuildTD_UpdateFightTimes();
		packet.Opcode = 18;
		packet.Subcode = 17;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTD_UpdateFightTimes.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1212_GuildTD_BuyFightTimes : NetworkPacket
{
	 /// <summary>
	 /// times goes into the message as given, and this method rejects no value, including zero or a
	 /// negative number.
	 /// </summary>
	 public static NetworkPacket Make(int times)
	{
		var data = new ixvetec.C_GuildTD_BuyFightTimes.data();
		data.times=times;
		var packet = new make_C1212_GuildTD_BuyFightTimes();
		packet.Opcode = 18;
		packet.Subcode = 18;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTD_BuyFightTimes.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1213_GuildTD_SaveOflTeam : NetworkPacket
{
	 /// <summary>
	 /// cards here is a list of int. The MineGarrsion request below takes a list of long for its
	 /// own cards field.
	 /// </summary>
	 public static NetworkPacket Make(System.Collections.Generic.List<int>  cards)
	{
		var data = new ixvetec.C_GuildTD_SaveOflTeam.data();
		data.cards.AddRange(cards);
		var packet = new make_C1213_GuildTD_SaveOflTeam();
		packet.Opcode = 18;
		packet.Subcode = 19;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTD_SaveOflTeam.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1214_GuildTD_GetOflTeam : NetworkPacket
{
	 public static NetworkPacket Make()
	{
		var data = new ixvetec.C_GuildTD_GetOflTeam.data();
		var packet = new make_C1214_GuildTD_GetOflTeam();
		packet.Opcode = 18;
		packet.Subcode = 20;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTD_GetOflTeam.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1215_GuildTD_MineGarrsion : NetworkPacket
{
	 /// <summary>
	 /// ownerCid, position and mineId are plain assignments. cards is appended with AddRange
	 /// outside the try, as in the other list builders.
	 /// </summary>
	 public static NetworkPacket Make(long ownerCid, int position, int mineId, System.Collections.Generic.List<long>  cards)
	{
		var data = new ixvetec.C_GuildTD_MineGarrsion.data();
		data.ownerCid=ownerCid;
		data.position=position;
		data.mineId=mineId;
		data.cards.AddRange(cards);
		var packet = new make_C1215_GuildTD_MineGarrsion();
		packet.Opcode = 18;
		packet.Subcode = 21;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTD_MineGarrsion.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1216_GuildTD_SearchAtkMine : NetworkPacket
{
	 /// <summary>
	 /// SearchAtkMine and SearchOpenMine take the same reload flag. They differ only in message
	 /// type and Subcode, 22 versus 23.
	 /// </summary>
	 public static NetworkPacket Make(bool reload)
	{
		var data = new ixvetec.C_GuildTD_SearchAtkMine.data();
		data.reload=reload;
		var packet = new make_C1216_GuildTD_SearchAtkMine();
		packet.Opcode = 18;
		packet.Subcode = 22;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTD_SearchAtkMine.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1217_GuildTD_SearchOpenMine : NetworkPacket
{
	 public static NetworkPacket Make(bool reload)
	{
		var data = new ixvetec.C_GuildTD_SearchOpenMine.data();
		data.reload=reload;
		var packet = new make_C1217_GuildTD_SearchOpenMine();
		packet.Opcode = 18;
		packet.Subcode = 23;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTD_SearchOpenMine.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1218_GuildTD_AcceptMinePrize : NetworkPacket
{
	 /// <summary>
	 /// mineOwnerCid and mineId carry the same kind of pair that the garrison request sends as
	 /// ownerCid and mineId.
	 /// </summary>
	 public static NetworkPacket Make(long mineOwnerCid, int mineId)
	{
		var data = new ixvetec.C_GuildTD_AcceptMinePrize.data();
		data.mineOwnerCid=mineOwnerCid;
		data.mineId=mineId;
		var packet = new make_C1218_GuildTD_AcceptMinePrize();
		packet.Opcode = 18;
		packet.Subcode = 24;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTD_AcceptMinePrize.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C1219_GuildTD_Help_AskMineInfo : NetworkPacket
{
	 /// <summary>
	 /// mineId and arg are copied into the message without interpretation in this method.
	 /// </summary>
	 public static NetworkPacket Make(int mineId, int arg)
	{
		var data = new ixvetec.C_GuildTD_Help_AskMineInfo.data();
		data.mineId=mineId;
		data.arg=arg;
		var packet = new make_C1219_GuildTD_Help_AskMineInfo();
		packet.Opcode = 18;
		packet.Subcode = 25;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTD_Help_AskMineInfo.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
public class make_C121d_GuildTD_GarrisonCards : NetworkPacket
{
	 /// <summary>
	 /// Subcode 29 is 0x1d, matching the 121d suffix. The request sends a message with no fields
	 /// set under Opcode 18.
	 /// </summary>
	 public static NetworkPacket Make()
	{
		var data = new ixvetec.C_GuildTD_GarrisonCards.data();
		var packet = new make_C121d_GuildTD_GarrisonCards();
		packet.Opcode = 18;
		packet.Subcode = 29;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(data, null), "ixvetec.C_GuildTD_GarrisonCards.data");
		try {
		    Serializer.Serialize(packet.RawDataStream, data);
		} catch {
		}
		return packet;
	}
}
