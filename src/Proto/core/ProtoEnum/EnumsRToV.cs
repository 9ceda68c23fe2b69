/*
 * Declares protobuf-net enums that give fixed numeric codes to results, states and type selectors
 * carried in protocol messages, covering rankings, rank-up, rewards, RedUpGrade, user
 * registration, relation platforms, guild dungeons, returning-player prizes, the RichRisk mode,
 * chat mail, settings, star upgrades, store purchases, TJ arena fights, URL queries, mail updates
 * and statue votes. Each member's ProtoEnum attribute repeats its C# name and sets a Value equal
 * to the C# constant. That integer is what protobuf encodes on the wire, so both ends must agree
 * on it. Nothing here holds state or runs logic, but renumbering a member changes how data that is
 * already encoded gets read.
 */
using System;

namespace core.ProtoEnum
{
  /// <summary>
  /// Enum RankSystemResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RankSystemResult")]
  public enum RankSystemResult
  {
    
    /// <summary>
    /// Zero is RankSystemResult_None, so an unset field reads as None rather than as an outcome.
    /// Codes 2 to 5 follow the names of RankSystemType 1 to 4, offset by one: RankSystem_CardTJ is
    /// 3 while RankSystemResult_CardTJ_Close is 4. Nothing in these declarations links the two
    /// enums, so that offset is not something to cast on.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystemResult_None", Value=0)]
    RankSystemResult_None = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystemResult_Close", Value=1)]
    RankSystemResult_Close = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystemResult_GuildPower_Close", Value=2)]
    RankSystemResult_GuildPower_Close = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystemResult_GuildDonate_Close", Value=3)]
    RankSystemResult_GuildDonate_Close = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystemResult_CardTJ_Close", Value=4)]
    RankSystemResult_CardTJ_Close = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystemResult_WorldBossDps_Close", Value=5)]
    RankSystemResult_WorldBossDps_Close = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystemResult_NoRankOfType", Value=6)]
    RankSystemResult_NoRankOfType = 6,
    /// <summary>
    /// Success sits at 7, after the closed and no-rank codes. Testing for success therefore means
    /// comparing against RankSystemResult_Succese, not against zero as in RestartGuildDungeon or
    /// ReturnPlayerPrizeResult.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystemResult_Succese", Value=7)]
    RankSystemResult_Succese = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystemResult_Fail", Value=8)]
    RankSystemResult_Fail = 8
  }
  
  /// <summary>
  /// Enum RankSystemType
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RankSystemType")]
  public enum RankSystemType
  {
    
    /// <summary>
    /// Selects which ranking a message concerns. Three Now/Before pairs have consecutive values:
    /// ArenaNow is 5 and ArenaBefore 6, HonorNow 7 and HonorBefore 8, LadderNow 9 and LadderBefore
    /// 10. Each Before code equals its Now code plus one, but the enum does not enforce this, so
    /// arithmetic on it breaks if a pair is renumbered.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_None", Value=0)]
    RankSystem_None = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_GuildPower", Value=1)]
    RankSystem_GuildPower = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_GuildDonate", Value=2)]
    RankSystem_GuildDonate = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_CardTJ", Value=3)]
    RankSystem_CardTJ = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_WorldBossDps", Value=4)]
    RankSystem_WorldBossDps = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_ArenaNow", Value=5)]
    RankSystem_ArenaNow = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_ArenaBefore", Value=6)]
    RankSystem_ArenaBefore = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_HonorNow", Value=7)]
    RankSystem_HonorNow = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_HonorBefore", Value=8)]
    RankSystem_HonorBefore = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_LadderNow", Value=9)]
    RankSystem_LadderNow = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_LadderBefore", Value=10)]
    RankSystem_LadderBefore = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_Endless", Value=11)]
    RankSystem_Endless = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_GuildWarRank", Value=12)]
    RankSystem_GuildWarRank = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_GuildWarSingle", Value=13)]
    RankSystem_GuildWarSingle = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_FightPower", Value=14)]
    RankSystem_FightPower = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_TeamLevel", Value=15)]
    RankSystem_TeamLevel = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_GuildRank", Value=16)]
    RankSystem_GuildRank = 16,
    /// <summary>
    /// Codes 17 to 20 reuse the Arena, Honor, Ladder and Guild names as their own values, separate
    /// from the Now/Before pairs. Any switch over this enum must handle them on their own.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_LastThreeArena", Value=17)]
    RankSystem_LastThreeArena = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_LastThreeHonor", Value=18)]
    RankSystem_LastThreeHonor = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_LastThreeLadder", Value=19)]
    RankSystem_LastThreeLadder = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_LastThreeGuild", Value=20)]
    RankSystem_LastThreeGuild = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_SearchPalace", Value=21)]
    RankSystem_SearchPalace = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_GuildFightPowerRank", Value=22)]
    RankSystem_GuildFightPowerRank = 22,
    /// <summary>
    /// Values 23 and 24 end the list. A new ranking should take 25 or above, because changing an
    /// existing number would make peers read stored or sent codes as a different ranking.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_BalanceCur", Value=23)]
    RankSystem_BalanceCur = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"RankSystem_BalanceServer", Value=24)]
    RankSystem_BalanceServer = 24
  }
  
  /// <summary>
  /// Enum RankUpResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RankUpResult")]
  public enum RankUpResult
  {
    
    /// <summary>
    /// Numbering starts at 1 and no member has value 0. Both default(RankUpResult) and an unset
    /// field hold 0, which matches no named code, neither success nor a known failure.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RANK_UP_SUCCESS", Value=1)]
    RANK_UP_SUCCESS = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"RANK_UP_FAILED", Value=2)]
    RANK_UP_FAILED = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"RANK_UP_NOT_LOGIN", Value=3)]
    RANK_UP_NOT_LOGIN = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"RANK_UP_NOT_ENOUGH_EXP", Value=4)]
    RANK_UP_NOT_ENOUGH_EXP = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"RANK_UP_NOT_ENOUGH_GOLD", Value=5)]
    RANK_UP_NOT_ENOUGH_GOLD = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"RANK_UP_FULL_EXP", Value=6)]
    RANK_UP_FULL_EXP = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"RANK_UP_MORE_THAN_TEAMLEVEL", Value=7)]
    RANK_UP_MORE_THAN_TEAMLEVEL = 7
  }
  
  /// <summary>
  /// Enum ReceiveRewardStatus
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ReceiveRewardStatus")]
  public enum ReceiveRewardStatus
  {
    
    /// <summary>
    /// As in RankUpResult, the first member is 1 and 0 is unnamed. The four codes are exclusive
    /// states, not flags, because the enum has no Flags attribute: 3 is RECEIVEREWARD_OBTAINED and
    /// never NONE (1) combined with NOTOBTAINED (2).
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RECEIVEREWARD_NONE", Value=1)]
    RECEIVEREWARD_NONE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"RECEIVEREWARD_NOTOBTAINED", Value=2)]
    RECEIVEREWARD_NOTOBTAINED = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"RECEIVEREWARD_OBTAINED", Value=3)]
    RECEIVEREWARD_OBTAINED = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"RECEIVEREWARD_NOTCOMPLETE", Value=4)]
    RECEIVEREWARD_NOTCOMPLETE = 4
  }
  
  /// <summary>
  /// Enum RedUpGradeResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RedUpGradeResult")]
  public enum RedUpGradeResult
  {
    
    /// <summary>
    /// Shares its shape with StarLevelUpResult: 1 to 6 stand for success, failed, not logged in,
    /// not enough material, not enough gold and full star level in both. Casting one to the other
    /// keeps the meaning only while both lists stay aligned number for number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"REDUPGRADE_SUCCESS", Value=1)]
    REDUPGRADE_SUCCESS = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"REDUPGRADE_FAILED", Value=2)]
    REDUPGRADE_FAILED = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"REDUPGRADE_NOT_LOGIN", Value=3)]
    REDUPGRADE_NOT_LOGIN = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"REDUPGRADE_NOT_ENOUGH_MATERIAL", Value=4)]
    REDUPGRADE_NOT_ENOUGH_MATERIAL = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"REDUPGRADE_NOT_ENOUGH_GOLD", Value=5)]
    REDUPGRADE_NOT_ENOUGH_GOLD = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"REDUPGRADE_FULL_STAR_LEVEL", Value=6)]
    REDUPGRADE_FULL_STAR_LEVEL = 6
  }
  
  /// <summary>
  /// Enum RegUserResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RegUserResult")]
  public enum RegUserResult
  {
    
    /// <summary>
    /// The numbers are not contiguous: after 4 come 6 and 9, so 5, 7 and 8 name no member. An
    /// incoming 5 still fits the int underlying type, but Enum.IsDefined(typeof(RegUserResult), 5)
    /// returns false and ToString yields "5".
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"REGUSER_SUCCESS", Value=1)]
    REGUSER_SUCCESS = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"REGUSER_FAILED", Value=2)]
    REGUSER_FAILED = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"REGUSER_USEREXISTS", Value=3)]
    REGUSER_USEREXISTS = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"REGUSER_EMPTYPASS", Value=4)]
    REGUSER_EMPTYPASS = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"REGUSER_IPINBANLIST", Value=6)]
    REGUSER_IPINBANLIST = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"REGUSER_NOTGUEST", Value=9)]
    REGUSER_NOTGUEST = 9
  }
  
  /// <summary>
  /// Enum RelationPlatform
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RelationPlatform")]
  public enum RelationPlatform
  {
    
    /// <summary>
    /// UNKNOWN at 0 is what an unset field reads as. These names carry no enum prefix. Protobuf
    /// puts enum value names in the enclosing scope, so a bare name such as UNKNOWN must stay
    /// unique among the package's enums when a .proto schema is generated.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=0)]
    UNKNOWN = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"WECHAT", Value=1)]
    WECHAT = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"QQ", Value=2)]
    QQ = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"WEIBO", Value=3)]
    WEIBO = 3
  }
  
  /// <summary>
  /// Enum RestartGuildDungeon
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RestartGuildDungeon")]
  public enum RestartGuildDungeon
  {
    
    /// <summary>
    /// Success is 0 here, so an unset field or default value reads as success. A reply that failed
    /// must set one of the codes 1 to 6 explicitly, or the receiver sees success.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RestartGuildDungeon_Success", Value=0)]
    RestartGuildDungeon_Success = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"RestartGuildDungeon_NotinGuild", Value=1)]
    RestartGuildDungeon_NotinGuild = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"RestartGuildDungeon_NoEnoughDonate", Value=2)]
    RestartGuildDungeon_NoEnoughDonate = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"RestartGuildDungeon_NeedPlayerLv", Value=3)]
    RestartGuildDungeon_NeedPlayerLv = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"RestartGuildDungeon_PlayerInFight", Value=4)]
    RestartGuildDungeon_PlayerInFight = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"RestartGuildDungeon_PlayerJobErr", Value=5)]
    RestartGuildDungeon_PlayerJobErr = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"RestartGuildDungeon_PreGuild", Value=6)]
    RestartGuildDungeon_PreGuild = 6
  }
  
  /// <summary>
  /// Enum ReturnPlayerPrizeResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ReturnPlayerPrizeResult")]
  public enum ReturnPlayerPrizeResult
  {
    
    /// <summary>
    /// Success is also 0 here, with the same effect for unset fields. The Failure codes 1 to 5 each
    /// name one condition, and ReturnPlayerPrizeResult_Error at 6 stays separate from them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Success", Value=0)]
    ReturnPlayerPrizeResult_Success = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Failure_Level", Value=1)]
    ReturnPlayerPrizeResult_Failure_Level = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Failure_BagFull", Value=2)]
    ReturnPlayerPrizeResult_Failure_BagFull = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Failure_Days", Value=3)]
    ReturnPlayerPrizeResult_Failure_Days = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Failure_NoOpen", Value=4)]
    ReturnPlayerPrizeResult_Failure_NoOpen = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Failure_AlreadyAccept", Value=5)]
    ReturnPlayerPrizeResult_Failure_AlreadyAccept = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ReturnPlayerPrizeResult_Error", Value=6)]
    ReturnPlayerPrizeResult_Error = 6
  }
  
  /// <summary>
  /// Enum RichRiskDailyReceive
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RichRiskDailyReceive")]
  public enum RichRiskDailyReceive
  {
    
    /// <summary>
    /// None at 0 is the unset state, and Cannot, Can and Fetched are 1 to 3. RichRiskResult repeats
    /// two of these ideas under other numbers, RichRisk_Receive_Fetched 16 and
    /// RichRisk_Receive_Cannot 17, so the two enums cannot be converted by casting.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RichRiskDaily_None", Value=0)]
    RichRiskDaily_None = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRiskDaily_Cannot", Value=1)]
    RichRiskDaily_Cannot = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRiskDaily_Can", Value=2)]
    RichRiskDaily_Can = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRiskDaily_Fetched", Value=3)]
    RichRiskDaily_Fetched = 3
  }
  
  /// <summary>
  /// Enum RichRiskNodeType
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RichRiskNodeType")]
  public enum RichRiskNodeType
  {
    
    /// <summary>
    /// NodeType_None (0) and NodeType_Empty (1) are different codes. 0 is what an unset field
    /// holds, while 1 is a named kind that a sender must set on purpose.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NodeType_None", Value=0)]
    NodeType_None = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"NodeType_Empty", Value=1)]
    NodeType_Empty = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"NodeType_StartPoint", Value=2)]
    NodeType_StartPoint = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"NodeType_EndPoint", Value=3)]
    NodeType_EndPoint = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"NodeType_LuckyDice", Value=4)]
    NodeType_LuckyDice = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"NodeType_Event", Value=5)]
    NodeType_Event = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"NodeType_Hero", Value=6)]
    NodeType_Hero = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"NodeType_Prize", Value=7)]
    NodeType_Prize = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"NodeType_Store", Value=8)]
    NodeType_Store = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"NodeType_Teleport", Value=9)]
    NodeType_Teleport = 9
  }
  
  /// <summary>
  /// Enum RichRiskResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RichRiskResult")]
  public enum RichRiskResult
  {
    
    /// <summary>
    /// Success is 0 and RichRisk_Unkown is 1. Codes 2 to 18 are grouped only by prefix: exchange 2
    /// to 4, dice 5 to 8, node 9 to 10, avatar 11 to 13, receive 14 to 17, RankAct 18. The enum
    /// defines no range bounds, so a category test must hard-code these numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Success", Value=0)]
    RichRisk_Success = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Unkown", Value=1)]
    RichRisk_Unkown = 1,
    /// <summary>
    /// The C# identifier and the ProtoEnum Name both spell this member RichRisk_ExChange_NoExist,
    /// while members 3 and 4 use "Exchange". Lookups by name are case-sensitive unless told
    /// otherwise, so each spelling must be used as it stands.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_ExChange_NoExist", Value=2)]
    RichRisk_ExChange_NoExist = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Exchange_Limit", Value=3)]
    RichRisk_Exchange_Limit = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Exchange_NoItem", Value=4)]
    RichRisk_Exchange_NoItem = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Dice_NoSelect", Value=5)]
    RichRisk_Dice_NoSelect = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_LuckyDice_NoExist", Value=6)]
    RichRisk_LuckyDice_NoExist = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Dice_OverTop", Value=7)]
    RichRisk_Dice_OverTop = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Dice_BuyLimit", Value=8)]
    RichRisk_Dice_BuyLimit = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_NodeList_NoExist", Value=9)]
    RichRisk_NodeList_NoExist = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Node_NoExist", Value=10)]
    RichRisk_Node_NoExist = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Avatar_NoExist", Value=11)]
    RichRisk_Avatar_NoExist = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Avatar_NoAlive", Value=12)]
    RichRisk_Avatar_NoAlive = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Avatar_NoBegin", Value=13)]
    RichRisk_Avatar_NoBegin = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Receive_Null", Value=14)]
    RichRisk_Receive_Null = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Receive_NoConfig", Value=15)]
    RichRisk_Receive_NoConfig = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Receive_Fetched", Value=16)]
    RichRisk_Receive_Fetched = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_Receive_Cannot", Value=17)]
    RichRisk_Receive_Cannot = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"RichRisk_RankAct_NoOpen", Value=18)]
    RichRisk_RankAct_NoOpen = 18
  }
  
  /// <summary>
  /// Enum SendChatMailResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SendChatMailResult")]
  public enum SendChatMailResult
  {
    
    /// <summary>
    /// Send_Success is 0, so an unset field reads as success.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Send_Success", Value=0)]
    Send_Success = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Send_Failed", Value=1)]
    Send_Failed = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Send_NotFoundPlayer", Value=2)]
    Send_NotFoundPlayer = 2,
    /// <summary>
    /// This member and the next begin with a lowercase "send_", and their ProtoEnum names match
    /// that case. Enum.Parse without ignoreCase, or any other name lookup that is case-sensitive,
    /// must use it exactly.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"send_TitleTooLength", Value=3)]
    send_TitleTooLength = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"send_ContentTooLength", Value=4)]
    send_ContentTooLength = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Send_PermissionDenied", Value=5)]
    Send_PermissionDenied = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"Send_NotEnoughMoney", Value=6)]
    Send_NotEnoughMoney = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"Send_NotFoundGuild", Value=7)]
    Send_NotFoundGuild = 7
  }
  
  /// <summary>
  /// Enum SettingResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SettingResult")]
  public enum SettingResult
  {
    
    /// <summary>
    /// Despite its ERR_ prefix, ERR_SUCCESS_SETTING at 0 is the success code, so 0 and an unset
    /// field both mean success. Codes 1 to 11 are failures.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_SUCCESS_SETTING", Value=0)]
    ERR_SUCCESS_SETTING = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_UNKNWON_SETTING", Value=1)]
    ERR_UNKNWON_SETTING = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_SERIALNUMBER_WRONG", Value=2)]
    ERR_SERIALNUMBER_WRONG = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_EXCHANGEGIFT_FETCHED", Value=3)]
    ERR_EXCHANGEGIFT_FETCHED = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_EXCHANGEGIFT_INACTIVITY", Value=4)]
    ERR_EXCHANGEGIFT_INACTIVITY = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_EXCHANGEGIFT_EXPIRE", Value=5)]
    ERR_EXCHANGEGIFT_EXPIRE = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_EXCHANGEGIFT_OUT", Value=6)]
    ERR_EXCHANGEGIFT_OUT = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_INVALID_PARAM", Value=7)]
    ERR_INVALID_PARAM = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_CRYSTAL_NOT_ENOUGH", Value=8)]
    ERR_CRYSTAL_NOT_ENOUGH = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_NAME_EXIST", Value=9)]
    ERR_NAME_EXIST = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_NAME_LENTH", Value=10)]
    ERR_NAME_LENTH = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_NOTFOUND_PET", Value=11)]
    ERR_NOTFOUND_PET = 11
  }
  
  /// <summary>
  /// Enum SettingType
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SettingType")]
  public enum SettingType
  {
    
    /// <summary>
    /// Each value names exactly one setting and the enum is not a bit set: OWNLIMIT_CARD (3) is its
    /// own code, not PLAYER_ICON (1) combined with PLAYER_NAME (2). SETTING_NONE at 0 is what an
    /// unset field holds.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SETTING_NONE", Value=0)]
    SETTING_NONE = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_ICON", Value=1)]
    PLAYER_ICON = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_NAME", Value=2)]
    PLAYER_NAME = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"OWNLIMIT_CARD", Value=3)]
    OWNLIMIT_CARD = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"OWNLIMIT_EQUIP", Value=4)]
    OWNLIMIT_EQUIP = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"OWNLIMIT_GEM", Value=5)]
    OWNLIMIT_GEM = 5
  }
  
  /// <summary>
  /// Enum StarLengResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"StarLengResult")]
  public enum StarLengResult
  {
    
    /// <summary>
    /// Success is 0 here but 1 in StarLevelUpResult. A raw 1 means StarLeng_Failed_CardNotFind in
    /// this enum and STAR_LEVEL_UP_SUCCESS in the other, so a numeric code only makes sense
    /// together with the enum its field is declared as.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"StarLeng_Success", Value=0)]
    StarLeng_Success = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"StarLeng_Failed_CardNotFind", Value=1)]
    StarLeng_Failed_CardNotFind = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"StarLeng_Failed_Value", Value=2)]
    StarLeng_Failed_Value = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"StarLeng_Failed_Crystal", Value=3)]
    StarLeng_Failed_Crystal = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"StarLeng_Failed_Item", Value=4)]
    StarLeng_Failed_Item = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"StarLeng_Failed_Level", Value=5)]
    StarLeng_Failed_Level = 5,
    /// <summary>
    /// StarLeng_Error at 6 is separate from the Failed codes 1 to 5.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"StarLeng_Error", Value=6)]
    StarLeng_Error = 6
  }
  
  /// <summary>
  /// Enum StarLevelUpResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"StarLevelUpResult")]
  public enum StarLevelUpResult
  {
    
    /// <summary>
    /// Has no zero member, like RankUpResult, so default(StarLevelUpResult) holds 0 and matches no
    /// named code.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_SUCCESS", Value=1)]
    STAR_LEVEL_UP_SUCCESS = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_FAILED", Value=2)]
    STAR_LEVEL_UP_FAILED = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_NOT_LOGIN", Value=3)]
    STAR_LEVEL_UP_NOT_LOGIN = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_NOT_ENOUGH_MATERIAL", Value=4)]
    STAR_LEVEL_UP_NOT_ENOUGH_MATERIAL = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_NOT_ENOUGH_GOLD", Value=5)]
    STAR_LEVEL_UP_NOT_ENOUGH_GOLD = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"STAR_LEVEL_UP_FULL_STAR_LEVEL", Value=6)]
    STAR_LEVEL_UP_FULL_STAR_LEVEL = 6
  }
  
  /// <summary>
  /// Enum StoreBuyResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"StoreBuyResult")]
  public enum StoreBuyResult
  {
    
    /// <summary>
    /// SSB_None at 0 is neither success nor failure, and SSB_SUCCESS is 1. Testing for success
    /// therefore means comparing against SSB_SUCCESS, not zero, because an unset field also reads
    /// as SSB_None.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_None", Value=0)]
    SSB_None = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_SUCCESS", Value=1)]
    SSB_SUCCESS = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_PLAYER_NOT_LOGIN", Value=2)]
    SSB_PLAYER_NOT_LOGIN = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_NOT_ENOUGH_MONEY", Value=3)]
    SSB_NOT_ENOUGH_MONEY = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_GOODS_SOLDOUT", Value=4)]
    SSB_GOODS_SOLDOUT = 4,
    /// <summary>
    /// Codes 5 to 8 share the SSB_REFDATA_ prefix and differ in which lookup or support check they
    /// report. They are still single codes, not a range the enum defines.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_REFDATA_NOT_FOUND_GOODS", Value=5)]
    SSB_REFDATA_NOT_FOUND_GOODS = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_REFDATA_NOT_SUPPORTED_MONEY", Value=6)]
    SSB_REFDATA_NOT_SUPPORTED_MONEY = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_REFDATA_NOT_SUPPORTED_GOODS", Value=7)]
    SSB_REFDATA_NOT_SUPPORTED_GOODS = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_REFDATA_NOT_FOUND_GOODS_ITEM", Value=8)]
    SSB_REFDATA_NOT_FOUND_GOODS_ITEM = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_CREATE_ITEM_FAILED", Value=9)]
    SSB_CREATE_ITEM_FAILED = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_ERROR_STORETYPE", Value=10)]
    SSB_ERROR_STORETYPE = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_BUY_TIMES_LIMIT", Value=11)]
    SSB_BUY_TIMES_LIMIT = 11,
    /// <summary>
    /// Codes 12 and 13 report ownership limits for cards and equipment. New codes should go after
    /// 14 so that existing numbers keep their meaning.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_CARD_OWN_MAX_LIMIT", Value=12)]
    SSB_CARD_OWN_MAX_LIMIT = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_EQUIP_OWN_MAX_LIMIT", Value=13)]
    SSB_EQUIP_OWN_MAX_LIMIT = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"SSB_GOODS_EXPIRED", Value=14)]
    SSB_GOODS_EXPIRED = 14
  }
  
  /// <summary>
  /// Enum TJArenaFightResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TJArenaFightResult")]
  public enum TJArenaFightResult
  {
    
    /// <summary>
    /// An unset field reads as TJARENA_FIGHT_NONE (0), which is neither a win nor a loss.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TJARENA_FIGHT_NONE", Value=0)]
    TJARENA_FIGHT_NONE = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"TJARENA_FIGHT_WIN", Value=1)]
    TJARENA_FIGHT_WIN = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"TJARENA_FIGHT_LOSE", Value=2)]
    TJARENA_FIGHT_LOSE = 2
  }
  
  /// <summary>
  /// Enum URLQueryType
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"URLQueryType")]
  public enum URLQueryType
  {
    
    /// <summary>
    /// The explicit NONE member here is 1, not 0, so an unset field holds 0, which names nothing.
    /// It does not equal URLQUERYTYPE_NONE.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"URLQUERYTYPE_NONE", Value=1)]
    URLQUERYTYPE_NONE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"URLQUERYTYPE_CARD", Value=2)]
    URLQUERYTYPE_CARD = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"URLQUERYTYPE_ARENA_SCORE", Value=3)]
    URLQUERYTYPE_ARENA_SCORE = 3
  }
  
  /// <summary>
  /// Enum UpdateMailType
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"UpdateMailType")]
  public enum UpdateMailType
  {
    
    /// <summary>
    /// Same pattern as URLQueryType: UPDATEMAIL_NONE is 1 and the value 0 is unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"UPDATEMAIL_NONE", Value=1)]
    UPDATEMAIL_NONE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"UPDATEMAIL_UPDATE", Value=2)]
    UPDATEMAIL_UPDATE = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"UPDATEMAIL_DELETE", Value=3)]
    UPDATEMAIL_DELETE = 3
  }
  
  /// <summary>
  /// Enum VoteStatueResult
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"VoteStatueResult")]
  public enum VoteStatueResult
  {
    
    /// <summary>
    /// Member names carry the prefix VoteStatueResultResult_, which differs from the type name
    /// VoteStatueResult. The ProtoEnum names match the identifiers, so code must use them as they
    /// stand. OK is 0, codes 1 to 4 are specific refusals and SystemError is 5.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"VoteStatueResultResult_OK", Value=0)]
    VoteStatueResultResult_OK = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"VoteStatueResultResult_InvalidType", Value=1)]
    VoteStatueResultResult_InvalidType = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"VoteStatueResultResult_InvalidSlot", Value=2)]
    VoteStatueResultResult_InvalidSlot = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"VoteStatueResultResult_AlreadyVoted", Value=3)]
    VoteStatueResultResult_AlreadyVoted = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"VoteStatueResultResult_VoteTimeLimit", Value=4)]
    VoteStatueResultResult_VoteTimeLimit = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"VoteStatueResultResult_SystemError", Value=5)]
    VoteStatueResultResult_SystemError = 5
  }
  
}
