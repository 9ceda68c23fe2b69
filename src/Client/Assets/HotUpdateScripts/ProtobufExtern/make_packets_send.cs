/*
 * Builds the client's outgoing request packets for guild war, guild finals, player profile,
 * settings and ladder arena features, with one NetworkPacket subclass per request. Each class's
 * static Make follows the same steps. It creates the matching ixvetec request message, copies the
 * arguments into it and creates an instance of its own packet class. It then sets Opcode and
 * Subcode, passes a property description and the message type name to SetDebugStr, and serializes
 * the message with protobuf-net into the packet's RawDataStream. Opcode is 10 for the guild
 * classes and 11 for the rest, and the hex digits after "C" in each class name match Opcode and
 * Subcode. No state is shared between classes, and every Make call returns a new packet.
 */
#define MJ_DEBUG
//-------------------------------------------------
//-------不要修改改文件，由工具自动生成-------------
//-------------------------------------------------

using System.Collections.Generic;
using CrystalNetClient;
using ProtoBuf;

#pragma warning disable 0219, 1591

/// <summary>   
/// 参军请求队伍信息。   
/// </summary
public class make_C0a39_GuildWar_SaveTeam : NetworkPacket
{
  /// <summary>
  /// Empty on purpose: Make creates the instance through this constructor and does all of the
  /// filling itself.
  /// </summary>
  public make_C0a39_GuildWar_SaveTeam()
  {
  }

  /// <summary>
  /// Builds the save-team request. id and order are copied as plain values, while battleCards,
  /// reserveCards, cheerCards and reservePos have their elements appended to the message's repeated
  /// fields in each list's order.
  /// </summary>
  public static NetworkPacket Make(int id, List<long> battleCards, List<long> reserveCards, List<core.CheerCard.data> cheerCards, int order, List<core.CheerCard.data> reservePos)
  {
    ixvetec.C_GuildWar_SaveTeam.data data = new ixvetec.C_GuildWar_SaveTeam.data();
    data.id = id;
    data.battleCards.AddRange((IEnumerable<long>)battleCards);
    data.reserveCards.AddRange((IEnumerable<long>)reserveCards);
    data.cheerCards.AddRange((IEnumerable<core.CheerCard.data>)cheerCards);
    data.order = order;
    data.reservePos.AddRange((IEnumerable<core.CheerCard.data>)reservePos);
    // Created as this subclass but handled through the NetworkPacket base, which is the type Make
    // returns.
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a39_GuildWar_SaveTeam();
    // Opcode 10 and Subcode 57 identify this request on the packet. 57 is 0x39, the last two hex
    // digits in the class name, and 0x0a before them is the Opcode 10.
    networkPacket.Opcode = 10;
    networkPacket.Subcode = 57;
    // The message is fully filled before this call, so the description handed to SetDebugStr is
    // built from the final field values. The second argument is the message type name as a string.
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_SaveTeam.data");
    
    // protobuf-net writes the message into the packet's RawDataStream. Any exception is caught and
    // dropped, so a packet is returned even when the write fails.
    try
    {
      Serializer.Serialize<ixvetec.C_GuildWar_SaveTeam.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 请求排序队伍。   
/// </summary
public class make_C0a3a_GuildWar_SortTeam : NetworkPacket
{
  /// <summary>
  /// No setup here; Make fills the packet.
  /// </summary>
  public make_C0a3a_GuildWar_SortTeam()
  {
  }

  /// <summary>
  /// Sends the team ids as one repeated field. The ids are appended in list order, so a caller
  /// passing 7 then 3 sends 7 first.
  /// </summary>
  public static NetworkPacket Make(int id, List<long> teamSids)
  {
    ixvetec.C_GuildWar_SortTeam.data data = new ixvetec.C_GuildWar_SortTeam.data();
    data.id = id;
    data.teamSids.AddRange((IEnumerable<long>)teamSids);
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a3a_GuildWar_SortTeam();
    // Opcode 10, Subcode 58, which is 0x3a from the class name.
    networkPacket.Opcode = 10;
    networkPacket.Subcode = 58;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_SortTeam.data");
    
    // As in every Make in this file, a serialization exception is swallowed and the packet is
    // still returned.
    try
    {
      Serializer.Serialize<ixvetec.C_GuildWar_SortTeam.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 请求踢参战队伍出军团。   
/// </summary
public class make_C0a3b_GuildWar_KickOut : NetworkPacket
{
  public make_C0a3b_GuildWar_KickOut()
  {
  }

  /// <summary>
  /// Carries two scalars, id and cid, and nothing else, so unlike the save and sort requests there
  /// is no list copying.
  /// </summary>
  public static NetworkPacket Make(int id, long cid)
  {
    ixvetec.C_GuildWar_KickOut.data data = new ixvetec.C_GuildWar_KickOut.data();
    data.id = id;
    data.cid = cid;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a3b_GuildWar_KickOut();
    // Opcode 10, Subcode 59 (0x3b).
    networkPacket.Opcode = 10;
    networkPacket.Subcode = 59;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_KickOut.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildWar_KickOut.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 上报战斗结果   
/// </summary
public class make_C0a3e_GuildWar_CommitFightRecord : NetworkPacket
{
  public make_C0a3e_GuildWar_CommitFightRecord()
  {
  }

  /// <summary>
  /// Builds the guild war fight report. fightId, fightResult and the fightReview object are
  /// assigned directly, while checks and cardHpList are appended element by element.
  /// </summary>
  public static NetworkPacket Make(long fightId, core.ProtoEnum.FightResult fightResult, core.FightReviewInfo.data fightReview, List<core.FightCheck.data> checks, List<core.TDMineInfo.tdCardInfo> cardHpList)
  {
    ixvetec.C_GuildWar_CommitFightRecord.data data = new ixvetec.C_GuildWar_CommitFightRecord.data();
    data.fightId = fightId;
    data.fightResult = fightResult;
    // The review object is stored by reference rather than copied, and it is serialized in the
    // state it has when Serialize runs below.
    data.fightReview = fightReview;
    data.checks.AddRange((IEnumerable<core.FightCheck.data>)checks);
    data.cardHpList.AddRange((IEnumerable<core.TDMineInfo.tdCardInfo>)cardHpList);
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a3e_GuildWar_CommitFightRecord();
    // Opcode 10, Subcode 62 (0x3e).
    networkPacket.Opcode = 10;
    networkPacket.Subcode = 62;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_CommitFightRecord.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildWar_CommitFightRecord.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 查看本方战斗详细记录   
/// </summary
public class make_C0a3f_GuildWar_QueryRecordDetail : NetworkPacket
{
  public make_C0a3f_GuildWar_QueryRecordDetail()
  {
  }

  /// <summary>
  /// Asks for one fight's details, identified by fightId alone.
  /// </summary>
  public static NetworkPacket Make(long fightId)
  {
    ixvetec.C_GuildWar_QueryRecordDetail.data data = new ixvetec.C_GuildWar_QueryRecordDetail.data();
    data.fightId = fightId;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a3f_GuildWar_QueryRecordDetail();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 63 (0x3f), the next id after the fight report request.
    networkPacket.Subcode = 63;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_QueryRecordDetail.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildWar_QueryRecordDetail.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 请求军团战积分排行榜。   
/// </summary
public class make_C0a41_GuildWar_QueryGuildWarRankList : NetworkPacket
{
  public make_C0a41_GuildWar_QueryGuildWarRankList()
  {
  }

  /// <summary>
  /// Takes no arguments. The message keeps its construction values, so the request is told apart
  /// from other empty messages by Opcode and Subcode.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_GuildWar_QueryGuildWarRankList.data data = new ixvetec.C_GuildWar_QueryGuildWarRankList.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a41_GuildWar_QueryGuildWarRankList();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 65 (0x41).
    networkPacket.Subcode = 65;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_QueryGuildWarRankList.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildWar_QueryGuildWarRankList.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 购买挑战次数   
/// </summary
public class make_C0a42_GuildWar_BuyChallengeTimes : NetworkPacket
{
  public make_C0a42_GuildWar_BuyChallengeTimes()
  {
  }

  /// <summary>
  /// Another argument-free request; only the ids below distinguish it from the other empty messages
  /// in this file.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_GuildWar_BuyChallengeTimes.data data = new ixvetec.C_GuildWar_BuyChallengeTimes.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a42_GuildWar_BuyChallengeTimes();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 66 (0x42).
    networkPacket.Subcode = 66;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildWar_BuyChallengeTimes.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildWar_BuyChallengeTimes.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 军团实力榜排行挑战信息。   
/// </summary
public class make_C0a43_GuildPower_GuildRankList : NetworkPacket
{
  public make_C0a43_GuildPower_GuildRankList()
  {
  }

  /// <summary>
  /// No arguments. Despite the GuildPower prefix it sits in the same Opcode 10 group as the guild
  /// war requests.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_GuildPower_GuildRankList.data data = new ixvetec.C_GuildPower_GuildRankList.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a43_GuildPower_GuildRankList();
    networkPacket.Opcode = 10;
    // Subcode 67 (0x43), directly after the guild war requests.
    networkPacket.Subcode = 67;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildPower_GuildRankList.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildPower_GuildRankList.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 查询赛事信息   
/// </summary
public class make_C0a50_GuildFinals_QueryMatchInfo : NetworkPacket
{
  public make_C0a50_GuildFinals_QueryMatchInfo()
  {
  }

  /// <summary>
  /// First of the GuildFinals builders; it sends a message with no fields set.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_GuildFinals_QueryMatchInfo.data data = new ixvetec.C_GuildFinals_QueryMatchInfo.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a50_GuildFinals_QueryMatchInfo();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 80 (0x50). The GuildFinals builders in this file use Subcodes 80 to 91.
    networkPacket.Subcode = 80;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildFinals_QueryMatchInfo.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildFinals_QueryMatchInfo.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 查询战场信息。   
/// </summary
public class make_C0a51_GuildFinals_BattlefieldInfo : NetworkPacket
{
  public make_C0a51_GuildFinals_BattlefieldInfo()
  {
  }

  /// <summary>
  /// matchType is copied as a plain int with no range check in this method.
  /// </summary>
  public static NetworkPacket Make(int matchType)
  {
    ixvetec.C_GuildFinals_BattlefieldInfo.data data = new ixvetec.C_GuildFinals_BattlefieldInfo.data();
    data.matchType = matchType;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a51_GuildFinals_BattlefieldInfo();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 81 (0x51).
    networkPacket.Subcode = 81;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildFinals_BattlefieldInfo.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildFinals_BattlefieldInfo.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 查询挑战次数信息   
/// </summary
public class make_C0a52_GuildFinals_ChallengeInfo : NetworkPacket
{
  public make_C0a52_GuildFinals_ChallengeInfo()
  {
  }

  /// <summary>
  /// Empty message; no arguments are taken.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_GuildFinals_ChallengeInfo.data data = new ixvetec.C_GuildFinals_ChallengeInfo.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a52_GuildFinals_ChallengeInfo();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 82 (0x52).
    networkPacket.Subcode = 82;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildFinals_ChallengeInfo.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildFinals_ChallengeInfo.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 重置地图战斗CD   
/// </summary
public class make_C0a53_GuildFinals_ResetLoseCD : NetworkPacket
{
  public make_C0a53_GuildFinals_ResetLoseCD()
  {
  }

  /// <summary>
  /// Empty message like the other query-style builders.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_GuildFinals_ResetLoseCD.data data = new ixvetec.C_GuildFinals_ResetLoseCD.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a53_GuildFinals_ResetLoseCD();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 83 (0x53).
    networkPacket.Subcode = 83;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildFinals_ResetLoseCD.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildFinals_ResetLoseCD.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 请求进行PVP玩法   
/// </summary
public class make_C0a55_GuildFinals_BeginPVPFight : NetworkPacket
{
  public make_C0a55_GuildFinals_BeginPVPFight()
  {
  }

  /// <summary>
  /// Copies the three identifiers guildId, serverId and playerId into the message; serverId is the
  /// only int among them, the other two are longs.
  /// </summary>
  public static NetworkPacket Make(long guildId, int serverId, long playerId)
  {
    ixvetec.C_GuildFinals_BeginPVPFight.data data = new ixvetec.C_GuildFinals_BeginPVPFight.data();
    data.guildId = guildId;
    data.serverId = serverId;
    data.playerId = playerId;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a55_GuildFinals_BeginPVPFight();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 85 (0x55).
    networkPacket.Subcode = 85;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildFinals_BeginPVPFight.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildFinals_BeginPVPFight.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 上传PVP战斗结果   
/// </summary
public class make_C0a56_GuildFinals_CommitPVPFight : NetworkPacket
{
  public make_C0a56_GuildFinals_CommitPVPFight()
  {
  }

  /// <summary>
  /// Shaped like the guild war fight report, but it adds killCount and has no card HP list. The
  /// scalars and fightReview are assigned, and checks is appended.
  /// </summary>
  public static NetworkPacket Make(long fightId, core.ProtoEnum.FightResult fightResult, int killCount, core.FightReviewInfo.data fightReview, List<core.FightCheck.data> checks)
  {
    ixvetec.C_GuildFinals_CommitPVPFight.data data = new ixvetec.C_GuildFinals_CommitPVPFight.data();
    data.fightId = fightId;
    data.fightResult = fightResult;
    data.killCount = killCount;
    data.fightReview = fightReview;
    data.checks.AddRange((IEnumerable<core.FightCheck.data>)checks);
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a56_GuildFinals_CommitPVPFight();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 86 (0x56).
    networkPacket.Subcode = 86;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildFinals_CommitPVPFight.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildFinals_CommitPVPFight.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 开始PVE战斗   
/// </summary
public class make_C0a57_GuildFinals_BeginPVEFight : NetworkPacket
{
  public make_C0a57_GuildFinals_BeginPVEFight()
  {
  }

  /// <summary>
  /// type is a raw int rather than an enum, so any int value is accepted here.
  /// </summary>
  public static NetworkPacket Make(int type)
  {
    ixvetec.C_GuildFinals_BeginPVEFight.data data = new ixvetec.C_GuildFinals_BeginPVEFight.data();
    data.type = type;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a57_GuildFinals_BeginPVEFight();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 87 (0x57).
    networkPacket.Subcode = 87;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildFinals_BeginPVEFight.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildFinals_BeginPVEFight.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 上报战斗结果   
/// </summary
public class make_C0a58_GuildFinals_CommitPVEFight : NetworkPacket
{
  public make_C0a58_GuildFinals_CommitPVEFight()
  {
  }

  /// <summary>
  /// Three ints only: type, killCount and score are copied as given, with no range checks before
  /// serialization.
  /// </summary>
  public static NetworkPacket Make(int type, int killCount, int score)
  {
    ixvetec.C_GuildFinals_CommitPVEFight.data data = new ixvetec.C_GuildFinals_CommitPVEFight.data();
    data.type = type;
    data.killCount = killCount;
    data.score = score;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a58_GuildFinals_CommitPVEFight();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 88 (0x58).
    networkPacket.Subcode = 88;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildFinals_CommitPVEFight.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildFinals_CommitPVEFight.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 海选赛战报列表   
/// </summary
public class make_C0a5a_GuildFinals_PointFightRecords : NetworkPacket
{
  public make_C0a5a_GuildFinals_PointFightRecords()
  {
  }

  /// <summary>
  /// matchType and guildId together select the record list; both go into the message as given.
  /// </summary>
  public static NetworkPacket Make(int matchType, long guildId)
  {
    ixvetec.C_GuildFinals_PointFightRecords.data data = new ixvetec.C_GuildFinals_PointFightRecords.data();
    data.matchType = matchType;
    data.guildId = guildId;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a5a_GuildFinals_PointFightRecords();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 90 (0x5a).
    networkPacket.Subcode = 90;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildFinals_PointFightRecords.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildFinals_PointFightRecords.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 海选赛战报详情   
/// </summary
public class make_C0a5b_GuildFinals_PointFightDetail : NetworkPacket
{
  public make_C0a5b_GuildFinals_PointFightDetail()
  {
  }

  /// <summary>
  /// Takes the same matchType as the record list request plus the fightId of one entry, here a
  /// long.
  /// </summary>
  public static NetworkPacket Make(int matchType, long fightId)
  {
    ixvetec.C_GuildFinals_PointFightDetail.data data = new ixvetec.C_GuildFinals_PointFightDetail.data();
    data.matchType = matchType;
    data.fightId = fightId;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0a5b_GuildFinals_PointFightDetail();
    networkPacket.Opcode = 10;
    // Opcode 10, Subcode 91 (0x5b), the last id in the Opcode 10 group built here.
    networkPacket.Subcode = 91;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GuildFinals_PointFightDetail.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GuildFinals_PointFightDetail.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 兑换礼包码   
/// </summary
public class make_C0b01_GiftExchange : NetworkPacket
{
  public make_C0b01_GiftExchange()
  {
  }

  /// <summary>
  /// The string is assigned as is. No trimming or null check happens here, so an empty or null
  /// serialNum reaches the serializer unchanged.
  /// </summary>
  public static NetworkPacket Make(string serialNum)
  {
    ixvetec.C_GiftExchange.data data = new ixvetec.C_GiftExchange.data();
    data.serialNum = serialNum;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0b01_GiftExchange();
    // Opcode 11 starts here; Subcode 1 matches the 0b01 in the class name.
    networkPacket.Opcode = 11;
    networkPacket.Subcode = 1;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_GiftExchange.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_GiftExchange.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 替换玩家头像   
/// </summary
public class make_C0b02_ChangePlayerIcon : NetworkPacket
{
  public make_C0b02_ChangePlayerIcon()
  {
  }

  /// <summary>
  /// refCardID is sent as a plain int id, the only field of the message.
  /// </summary>
  public static NetworkPacket Make(int refCardID)
  {
    ixvetec.C_ChangePlayerIcon.data data = new ixvetec.C_ChangePlayerIcon.data();
    data.refCardID = refCardID;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0b02_ChangePlayerIcon();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 2.
    networkPacket.Subcode = 2;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_ChangePlayerIcon.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_ChangePlayerIcon.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 修改玩家名字   
/// </summary
public class make_C0b03_RenamePlayer : NetworkPacket
{
  public make_C0b03_RenamePlayer()
  {
  }

  /// <summary>
  /// newName is forwarded without any length or content check in this method.
  /// </summary>
  public static NetworkPacket Make(string newName)
  {
    ixvetec.C_RenamePlayer.data data = new ixvetec.C_RenamePlayer.data();
    data.newName = newName;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0b03_RenamePlayer();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 3.
    networkPacket.Subcode = 3;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_RenamePlayer.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_RenamePlayer.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 购买配置携带人数   
/// </summary
public class make_C0b06_BuyGridLimit : NetworkPacket
{
  public make_C0b06_BuyGridLimit()
  {
  }

  /// <summary>
  /// Unlike most builders here, the argument is the enum core.ProtoEnum.SettingType. Callers must
  /// pass that type, though a cast still lets any underlying value through.
  /// </summary>
  public static NetworkPacket Make(core.ProtoEnum.SettingType type)
  {
    ixvetec.C_BuyGridLimit.data data = new ixvetec.C_BuyGridLimit.data();
    data.type = type;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0b06_BuyGridLimit();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 6.
    networkPacket.Subcode = 6;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_BuyGridLimit.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_BuyGridLimit.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 穿戴头像边框。   
/// </summary
public class make_C0b07_ChangePlayerIconBorder : NetworkPacket
{
  public make_C0b07_ChangePlayerIconBorder()
  {
  }

  /// <summary>
  /// borderId is copied as the message's only field.
  /// </summary>
  public static NetworkPacket Make(int borderId)
  {
    ixvetec.C_ChangePlayerIconBorder.data data = new ixvetec.C_ChangePlayerIconBorder.data();
    data.borderId = borderId;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0b07_ChangePlayerIconBorder();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 7.
    networkPacket.Subcode = 7;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_ChangePlayerIconBorder.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_ChangePlayerIconBorder.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 玩家拥有的边框   
/// </summary
public class make_C0b08_PlayerBorderIconList : NetworkPacket
{
  public make_C0b08_PlayerBorderIconList()
  {
  }

  /// <summary>
  /// Empty message; no arguments.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_PlayerBorderIconList.data data = new ixvetec.C_PlayerBorderIconList.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0b08_PlayerBorderIconList();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 8.
    networkPacket.Subcode = 8;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_PlayerBorderIconList.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_PlayerBorderIconList.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 列出设置状态。   
/// </summary
public class make_C0b0f_SettingList : NetworkPacket
{
  public make_C0b0f_SettingList()
  {
  }

  /// <summary>
  /// Empty message; no arguments.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_SettingList.data data = new ixvetec.C_SettingList.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0b0f_SettingList();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 15, which is 0x0f in the class name.
    networkPacket.Subcode = 15;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_SettingList.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_SettingList.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 查询竞技信息   
/// </summary
public class make_C0ba0_LadderArena_QueryInfo : NetworkPacket
{
  public make_C0ba0_LadderArena_QueryInfo()
  {
  }

  /// <summary>
  /// First ladder arena builder; it sends an empty message.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_LadderArena_QueryInfo.data data = new ixvetec.C_LadderArena_QueryInfo.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0ba0_LadderArena_QueryInfo();
    networkPacket.Opcode = 11;
    // Still Opcode 11. The ladder arena builders share it and use Subcodes from 160 upward, and
    // 0ba0 in the name gives 0x0b = 11 and 0xa0 = 160.
    networkPacket.Subcode = 160;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LadderArena_QueryInfo.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_LadderArena_QueryInfo.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 选择商店免费卡   
/// </summary
public class make_C0ba6_LadderArena_SelectFreeCard : NetworkPacket
{
  public make_C0ba6_LadderArena_SelectFreeCard()
  {
  }

  /// <summary>
  /// freeId is the message's only field.
  /// </summary>
  public static NetworkPacket Make(int freeId)
  {
    ixvetec.C_LadderArena_SelectFreeCard.data data = new ixvetec.C_LadderArena_SelectFreeCard.data();
    data.freeId = freeId;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0ba6_LadderArena_SelectFreeCard();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 166 (0xa6).
    networkPacket.Subcode = 166;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LadderArena_SelectFreeCard.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_LadderArena_SelectFreeCard.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 查询队伍信息。   
/// </summary
public class make_C0bb0_LadderArena_TeamList : NetworkPacket
{
  public make_C0bb0_LadderArena_TeamList()
  {
  }

  /// <summary>
  /// Empty message; no arguments.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_LadderArena_TeamList.data data = new ixvetec.C_LadderArena_TeamList.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0bb0_LadderArena_TeamList();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 176 (0xb0).
    networkPacket.Subcode = 176;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LadderArena_TeamList.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_LadderArena_TeamList.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 保存队伍信息。   
/// </summary
public class make_C0bb1_LadderArena_SaveTeamList : NetworkPacket
{
  public make_C0bb1_LadderArena_SaveTeamList()
  {
  }

  /// <summary>
  /// All teams travel in one repeated field. Each core.LadderArenaTeam.data entry is appended in
  /// list order and serialized as part of the message.
  /// </summary>
  public static NetworkPacket Make(List<core.LadderArenaTeam.data> teamList)
  {
    ixvetec.C_LadderArena_SaveTeamList.data data = new ixvetec.C_LadderArena_SaveTeamList.data();
    data.teamList.AddRange((IEnumerable<core.LadderArenaTeam.data>)teamList);
    NetworkPacket networkPacket = (NetworkPacket) new make_C0bb1_LadderArena_SaveTeamList();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 177 (0xb1).
    networkPacket.Subcode = 177;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LadderArena_SaveTeamList.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_LadderArena_SaveTeamList.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 发起匹配对手   
/// </summary
public class make_C0bb5_LadderArena_BeginSearch : NetworkPacket
{
  public make_C0bb5_LadderArena_BeginSearch()
  {
  }

  /// <summary>
  /// type is a raw int copied as given.
  /// </summary>
  public static NetworkPacket Make(int type)
  {
    ixvetec.C_LadderArena_BeginSearch.data data = new ixvetec.C_LadderArena_BeginSearch.data();
    data.type = type;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0bb5_LadderArena_BeginSearch();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 181 (0xb5).
    networkPacket.Subcode = 181;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LadderArena_BeginSearch.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_LadderArena_BeginSearch.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 开始战斗   
/// </summary
public class make_C0bb6_LadderArena_BeginFight : NetworkPacket
{
  public make_C0bb6_LadderArena_BeginFight()
  {
  }

  /// <summary>
  /// fightID is an int here, while the record-detail builder further down takes its fightId as a
  /// long.
  /// </summary>
  public static NetworkPacket Make(int fightID)
  {
    ixvetec.C_LadderArena_BeginFight.data data = new ixvetec.C_LadderArena_BeginFight.data();
    data.fightID = fightID;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0bb6_LadderArena_BeginFight();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 182 (0xb6).
    networkPacket.Subcode = 182;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LadderArena_BeginFight.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_LadderArena_BeginFight.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 上报回合战斗结果   
/// </summary
public class make_C0bb7_LadderArena_CommitRoundResult : NetworkPacket
{
  public make_C0bb7_LadderArena_CommitRoundResult()
  {
  }

  /// <summary>
  /// Per-round report. fightId and round locate the round, fightResult and the fightReview object
  /// are assigned directly, and checks is appended element by element.
  /// </summary>
  public static NetworkPacket Make(int fightId, int round, core.ProtoEnum.FightResult fightResult, core.FightReviewInfo.data fightReview, List<core.FightCheck.data> checks)
  {
    ixvetec.C_LadderArena_CommitRoundResult.data data = new ixvetec.C_LadderArena_CommitRoundResult.data();
    data.fightId = fightId;
    data.round = round;
    data.fightResult = fightResult;
    data.fightReview = fightReview;
    data.checks.AddRange((IEnumerable<core.FightCheck.data>)checks);
    NetworkPacket networkPacket = (NetworkPacket) new make_C0bb7_LadderArena_CommitRoundResult();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 183 (0xb7).
    networkPacket.Subcode = 183;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LadderArena_CommitRoundResult.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_LadderArena_CommitRoundResult.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 查询战报列表   
/// </summary
public class make_C0bba_LadderArena_FightRecordList : NetworkPacket
{
  public make_C0bba_LadderArena_FightRecordList()
  {
  }

  /// <summary>
  /// Empty message; no arguments.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_LadderArena_FightRecordList.data data = new ixvetec.C_LadderArena_FightRecordList.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0bba_LadderArena_FightRecordList();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 186 (0xba).
    networkPacket.Subcode = 186;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LadderArena_FightRecordList.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_LadderArena_FightRecordList.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 查询战报详情   
/// </summary
public class make_C0bbb_LadderArena_FightRecordDetail : NetworkPacket
{
  public make_C0bbb_LadderArena_FightRecordDetail()
  {
  }

  /// <summary>
  /// Selects one round of one fight, with fightId as a long and round as an int.
  /// </summary>
  public static NetworkPacket Make(long fightId, int round)
  {
    ixvetec.C_LadderArena_FightRecordDetail.data data = new ixvetec.C_LadderArena_FightRecordDetail.data();
    data.fightId = fightId;
    data.round = round;
    NetworkPacket networkPacket = (NetworkPacket) new make_C0bbb_LadderArena_FightRecordDetail();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 187 (0xbb).
    networkPacket.Subcode = 187;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LadderArena_FightRecordDetail.data");
    
    try
    {
      Serializer.Serialize<ixvetec.C_LadderArena_FightRecordDetail.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}

/// <summary>   
/// 查询排行榜   
/// </summary
public class make_C0bc0_LadderArena_PlayerRank : NetworkPacket
{
  public make_C0bc0_LadderArena_PlayerRank()
  {
  }

  /// <summary>
  /// Empty message; no arguments.
  /// </summary>
  public static NetworkPacket Make()
  {
    ixvetec.C_LadderArena_PlayerRank.data data = new ixvetec.C_LadderArena_PlayerRank.data();
    NetworkPacket networkPacket = (NetworkPacket) new make_C0bc0_LadderArena_PlayerRank();
    networkPacket.Opcode = 11;
    // Opcode 11, Subcode 192 (0xc0), the highest Subcode set in this file.
    networkPacket.Subcode = 192;
    networkPacket.SetDebugStr(CommonUtility.GetInfoPropertys((object) data, null), "ixvetec.C_LadderArena_PlayerRank.data");
    
    try
    {
      // Handled like every other builder here: a serialization exception is dropped and the packet
      // is returned.
      Serializer.Serialize<ixvetec.C_LadderArena_PlayerRank.data>(networkPacket.RawDataStream, data);
    }
    catch
    {
    }
    return networkPacket;
  }
}
