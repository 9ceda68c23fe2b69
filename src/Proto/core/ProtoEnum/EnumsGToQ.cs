/*
 * Defines int-based enums marked for protobuf-net. On each member, the ProtoEnum Value fixes the
 * integer the serializer writes, so declaration order does not decide the number. Each
 * ProtoContract and ProtoEnum Name repeats its C# identifier exactly. As enums, the types hold no
 * state and need no call order. Most sets run in unbroken sequences from 0 or from 1; where a set
 * starts at 1, the C# default of 0 names no member. PetRebirthType spaces its members as single
 * bits, and LeaveGuildFightQueueResult skips a number.
 */
namespace core.ProtoEnum
{
  #region Enums

  /// <summary>
  /// GiftBoxStatusType_Bad is the zero member, so default(GiftBoxStatusType), and any field of this
  /// type never assigned, reads as Bad rather than one of the three later states. Renaming only the
  /// C# identifier leaves the ProtoEnum Name string as it was, and changing that string changes the
  /// name protobuf-net reports for the member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GiftBoxStatusType")]
  public enum GiftBoxStatusType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"GiftBoxStatusType_Bad", Value = 0)]
    GiftBoxStatusType_Bad = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"GiftBoxStatusType_AlreadyAccepted", Value = 1)]
    GiftBoxStatusType_AlreadyAccepted = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"GiftBoxStatusType_Acceptable", Value = 2)]
    GiftBoxStatusType_Acceptable = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"GiftBoxStatusType_NotAcceptable", Value = 3)]
    GiftBoxStatusType_NotAcceptable = 3
  }

  /// <summary>
  /// Numbering starts at 1, so default(GivePrizeType) is 0, which names no member. A switch over
  /// the four cases falls through to its default branch for it, and
  /// Enum.IsDefined(typeof(GivePrizeType), 0) returns false.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GivePrizeType")]
  public enum GivePrizeType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"ARENA_RANKING_PRIZE", Value = 1)]
    ARENA_RANKING_PRIZE = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"BOSS_LEVEL_PRIZE", Value = 2)]
    BOSS_LEVEL_PRIZE = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"DAILY_PLAYER_REFRESH_PRIZE", Value = 3)]
    DAILY_PLAYER_REFRESH_PRIZE = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"ADVENTURE_LEVEL_PRIZE", Value = 4)]
    ADVENTURE_LEVEL_PRIZE = 4
  }

  /// <summary>
  /// GloryArena_None at 0 is the default, and members 1 to 8 follow with no gaps. Because each
  /// attribute pins its own Value, a member inserted in the middle of the list needs a fresh number
  /// such as 9. Shifting the later numbers would change the integer written for every member after
  /// the insertion point.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GloryArenaStatus")]
  public enum GloryArenaStatus
  {

    [global::ProtoBuf.ProtoEnum(Name = @"GloryArena_None", Value = 0)]
    GloryArena_None = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"GloryArena_Close", Value = 1)]
    GloryArena_Close = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"GloryArena_Recovery", Value = 2)]
    GloryArena_Recovery = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"GloryArena_Preliminaries", Value = 3)]
    GloryArena_Preliminaries = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"GloryArena_HalfTime", Value = 4)]
    GloryArena_HalfTime = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"GloryArena_Finnal", Value = 5)]
    GloryArena_Finnal = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"GloryArena_LevelLimit", Value = 6)]
    GloryArena_LevelLimit = 6,
    [global::ProtoBuf.ProtoEnum(Name = @"GloryArena_PreRankLimit", Value = 7)]
    GloryArena_PreRankLimit = 7,
    [global::ProtoBuf.ProtoEnum(Name = @"GloryArena_FinalRankLimit", Value = 8)]
    GloryArena_FinalRankLimit = 8
  }

  /// <summary>
  /// GuildAcceptJoin_Success is 0, so an unassigned value of this type reads as success and cannot
  /// be told apart from one set on purpose. Values 0 to 5 are contiguous, so the range test 0 &lt;=
  /// v &amp;&amp; v &lt;= 5 matches exactly the defined members.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildAcceptJoinResult")]
  public enum GuildAcceptJoinResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"GuildAcceptJoin_Success", Value = 0)]
    GuildAcceptJoin_Success = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildAcceptJoin_Reject", Value = 1)]
    GuildAcceptJoin_Reject = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildAcceptJoin_Failure_Full", Value = 2)]
    GuildAcceptJoin_Failure_Full = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildAcceptJoin_Failure_NoSuchRequest", Value = 3)]
    GuildAcceptJoin_Failure_NoSuchRequest = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildAcceptJoin_Failure_NoPerm", Value = 4)]
    GuildAcceptJoin_Failure_NoPerm = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildAcceptJoin_Error", Value = 5)]
    GuildAcceptJoin_Error = 5
  }

  /// <summary>
  /// Success is 0 and the failure members run 1 to 5. A test such as result !=
  /// GuildCreateResult.Success catches every failure member, and it also catches any undefined
  /// integer cast into the type, for example (GuildCreateResult)9.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildCreateResult")]
  public enum GuildCreateResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"Success", Value = 0)]
    Success = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"Failed_Unknow", Value = 1)]
    Failed_Unknow = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"Failed_NameRepeated", Value = 2)]
    Failed_NameRepeated = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"Failed_NameDirty", Value = 3)]
    Failed_NameDirty = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"Failed_NameLengthError", Value = 4)]
    Failed_NameLengthError = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"Failed_AlreadyJoin", Value = 5)]
    Failed_AlreadyJoin = 5
  }

  /// <summary>
  /// Uses the same 0-to-5 layout as GuildAcceptJoinResult, but the two are distinct types.
  /// Converting one to the other needs an explicit cast that matches by number alone, so
  /// GuildJoin_GuildMemberFull (4) would become GuildAcceptJoin_Failure_NoPerm (4).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildJoinResult")]
  public enum GuildJoinResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"GuildJoin_Success", Value = 0)]
    GuildJoin_Success = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildJoin_AlreadyJoin", Value = 1)]
    GuildJoin_AlreadyJoin = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildJoin_JoinOther", Value = 2)]
    GuildJoin_JoinOther = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildJoin_GuildNotExists", Value = 3)]
    GuildJoin_GuildNotExists = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildJoin_GuildMemberFull", Value = 4)]
    GuildJoin_GuildMemberFull = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildJoin_Error", Value = 5)]
    GuildJoin_Error = 5
  }

  /// <summary>
  /// Three values, 0 to 2. A field of this type in a newly created object starts at NotRequest
  /// unless its class assigns something else.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildJoinState")]
  public enum GuildJoinState
  {

    [global::ProtoBuf.ProtoEnum(Name = @"NotRequest", Value = 0)]
    NotRequest = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"Requested", Value = 1)]
    Requested = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"AlreadyIn", Value = 2)]
    AlreadyIn = 2
  }

  /// <summary>
  /// Numbering runs from 1 to 13 without gaps, so the default of 0 names no member. The digits
  /// inside identifiers such as UpGrade2, Down3, UpGrade1 and Job1Change bear no relation to their
  /// values: UpGrade2 is 5 and UpGrade1 is 7.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildLogType")]
  public enum GuildLogType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"PermmitJoin", Value = 1)]
    PermmitJoin = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"EditDes", Value = 2)]
    EditDes = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"EditIcon", Value = 3)]
    EditIcon = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"Fire", Value = 4)]
    Fire = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"UpGrade2", Value = 5)]
    UpGrade2 = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"Down3", Value = 6)]
    Down3 = 6,
    [global::ProtoBuf.ProtoEnum(Name = @"UpGrade1", Value = 7)]
    UpGrade1 = 7,
    [global::ProtoBuf.ProtoEnum(Name = @"Job1Change", Value = 8)]
    Job1Change = 8,
    [global::ProtoBuf.ProtoEnum(Name = @"ExitGuild", Value = 9)]
    ExitGuild = 9,
    [global::ProtoBuf.ProtoEnum(Name = @"Donation", Value = 10)]
    Donation = 10,
    [global::ProtoBuf.ProtoEnum(Name = @"FightDungeon", Value = 11)]
    FightDungeon = 11,
    [global::ProtoBuf.ProtoEnum(Name = @"OpenDungeon", Value = 12)]
    OpenDungeon = 12,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildBattle", Value = 13)]
    GuildBattle = 13
  }

  /// <summary>
  /// Two members, 1 and 2, with no zero member. By contrast, MercenaryType further down reserves 0
  /// for NONE, so an unset field of that type is a named value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildMercenaryType")]
  public enum GuildMercenaryType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"GuildMercenaryType_Personal", Value = 1)]
    GuildMercenaryType_Personal = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildMercenaryType_Guild", Value = 2)]
    GuildMercenaryType_Guild = 2
  }

  /// <summary>
  /// Success at 0 and non-success members 1 to 3, matching the other guild result enums that put
  /// success at zero.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildUpgradeResult")]
  public enum GuildUpgradeResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"GuildUpgrade_Success", Value = 0)]
    GuildUpgrade_Success = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildUpgrade_Failure_Donate", Value = 1)]
    GuildUpgrade_Failure_Donate = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildUpgrade_Failure_Max", Value = 2)]
    GuildUpgrade_Failure_Max = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildUpgrade_Error", Value = 3)]
    GuildUpgrade_Error = 3
  }

  /// <summary>
  /// GuildWarLogType_None at 0 is followed by nine members numbered 1 to 9 with no gaps. Combining
  /// members with | yields another member rather than a distinct mask: Plunder_Win |
  /// LastHit_Obtain_Empty_Stronghold is 1 | 2 = 3, which equals
  /// GuildWarLogType_Damage_EmptyStronghold.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildWarLogType")]
  public enum GuildWarLogType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"GuildWarLogType_None", Value = 0)]
    GuildWarLogType_None = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildWarLogType_Plunder_Win", Value = 1)]
    GuildWarLogType_Plunder_Win = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildWarLogType_LastHit_Obtain_Empty_Stronghold", Value = 2)]
    GuildWarLogType_LastHit_Obtain_Empty_Stronghold = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildWarLogType_Damage_EmptyStronghold", Value = 3)]
    GuildWarLogType_Damage_EmptyStronghold = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildWarLogType_Obtain_Others_Stronghold", Value = 4)]
    GuildWarLogType_Obtain_Others_Stronghold = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildWarLogType_NoLayout_Lose_Stronghold", Value = 5)]
    GuildWarLogType_NoLayout_Lose_Stronghold = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildWarLogType_Defence_Success", Value = 6)]
    GuildWarLogType_Defence_Success = 6,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildWarLogType_Final_PVPScore", Value = 7)]
    GuildWarLogType_Final_PVPScore = 7,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildWarLogType_Final_MultiTrial", Value = 8)]
    GuildWarLogType_Final_MultiTrial = 8,
    [global::ProtoBuf.ProtoEnum(Name = @"GuildWarLogType_Final_SingleTrial", Value = 9)]
    GuildWarLogType_Final_SingleTrial = 9
  }

  /// <summary>
  /// Worship_Success is 0, the failure members are 1 to 5, and Worship_Error closes the range at 6.
  /// This type and GuildWorshipType share the Worship_ prefix but are separate enums with
  /// overlapping integers. For example, Worship_Failed_Times and Worship_Money are both 1, and they
  /// compare equal only after both are cast to int.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildWorshipResult")]
  public enum GuildWorshipResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"Worship_Success", Value = 0)]
    Worship_Success = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"Worship_Failed_Times", Value = 1)]
    Worship_Failed_Times = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"Worship_Failed_Money", Value = 2)]
    Worship_Failed_Money = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"Worship_Failed_Crystal", Value = 3)]
    Worship_Failed_Crystal = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"Worship_Failed_TeamLevel", Value = 4)]
    Worship_Failed_TeamLevel = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"Worship_Failed_VipLevel", Value = 5)]
    Worship_Failed_VipLevel = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"Worship_Error", Value = 6)]
    Worship_Error = 6
  }

  /// <summary>
  /// Worship_Free is 0 and therefore the default value of the type; Worship_Money and
  /// Worship_Crystal are 1 and 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"GuildWorshipType")]
  public enum GuildWorshipType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"Worship_Free", Value = 0)]
    Worship_Free = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"Worship_Money", Value = 1)]
    Worship_Money = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"Worship_Crystal", Value = 2)]
    Worship_Crystal = 2
  }

  /// <summary>
  /// Values 1 to 3; the default of 0 is none of SILENT, FALSH or HIDE, and casting 0 to this type
  /// compiles without error.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"IconShowType")]
  public enum IconShowType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"SILENT", Value = 1)]
    SILENT = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"FALSH", Value = 2)]
    FALSH = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"HIDE", Value = 3)]
    HIDE = 3
  }

  /// <summary>
  /// Unlike the guild results, ITEM_COMPOSITE_SUCCESS is 1 and the zero default names no member. A
  /// test for "not success" is therefore also true for a value never assigned, while a check
  /// against 0 never matches any member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"ItemCompositeResult")]
  public enum ItemCompositeResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_COMPOSITE_SUCCESS", Value = 1)]
    ITEM_COMPOSITE_SUCCESS = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR", Value = 2)]
    ITEM_COMPOSITE_ERROR = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR_ARGUMENT", Value = 3)]
    ITEM_COMPOSITE_ERROR_ARGUMENT = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR_ITEM_NOT_EXISTS", Value = 4)]
    ITEM_COMPOSITE_ERROR_ITEM_NOT_EXISTS = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR_ITEM_NO_REF", Value = 5)]
    ITEM_COMPOSITE_ERROR_ITEM_NO_REF = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR_ITEM_REF_ERROR", Value = 6)]
    ITEM_COMPOSITE_ERROR_ITEM_REF_ERROR = 6,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_COMPOSITE_ERROR_NOMONEY", Value = 7)]
    ITEM_COMPOSITE_ERROR_NOMONEY = 7
  }

  /// <summary>
  /// COMPOSITE_TYPE_NONE is 1, not 0, so default(ItemCompositeType) is not COMPOSITE_TYPE_NONE. A
  /// field that should read as NONE has to be assigned it explicitly.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"ItemCompositeType")]
  public enum ItemCompositeType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"COMPOSITE_TYPE_NONE", Value = 1)]
    COMPOSITE_TYPE_NONE = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"COMPOSITE_TYPE_RUNE", Value = 2)]
    COMPOSITE_TYPE_RUNE = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"COMPOSITE_TYPE_EQUIP", Value = 3)]
    COMPOSITE_TYPE_EQUIP = 3
  }

  /// <summary>
  /// Fifteen members numbered 1 to 15 with no gaps, with success at 1. The NOT_ENOUGH members sit
  /// at 4 to 10 and again at 15, so a range test 4 &lt;= v &amp;&amp; v &lt;= 10 misses
  /// ITEM_RECYCLE_NOT_ENOUGH_UNIFORM.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"ItemRecycleResult")]
  public enum ItemRecycleResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_SUCCESS", Value = 1)]
    ITEM_RECYCLE_SUCCESS = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_FAILED", Value = 2)]
    ITEM_RECYCLE_FAILED = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_NOT_LOGIN", Value = 3)]
    ITEM_RECYCLE_NOT_LOGIN = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_LEVEL", Value = 4)]
    ITEM_RECYCLE_NOT_ENOUGH_LEVEL = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_STARLEVEL", Value = 5)]
    ITEM_RECYCLE_NOT_ENOUGH_STARLEVEL = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_QUALITY", Value = 6)]
    ITEM_RECYCLE_NOT_ENOUGH_QUALITY = 6,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_CRYSTAL", Value = 7)]
    ITEM_RECYCLE_NOT_ENOUGH_CRYSTAL = 7,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_GOLD", Value = 8)]
    ITEM_RECYCLE_NOT_ENOUGH_GOLD = 8,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_RUNE", Value = 9)]
    ITEM_RECYCLE_NOT_ENOUGH_RUNE = 9,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_EVOLUTIONSTONE", Value = 10)]
    ITEM_RECYCLE_NOT_ENOUGH_EVOLUTIONSTONE = 10,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_IN_CARDTEAM", Value = 11)]
    ITEM_RECYCLE_IN_CARDTEAM = 11,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_ITEM_IS_NULL", Value = 12)]
    ITEM_RECYCLE_ITEM_IS_NULL = 12,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_EQUIP_LOW_ENHANCELEVEL", Value = 13)]
    ITEM_RECYCLE_EQUIP_LOW_ENHANCELEVEL = 13,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_EQUIP_IN_USE", Value = 14)]
    ITEM_RECYCLE_EQUIP_IN_USE = 14,
    [global::ProtoBuf.ProtoEnum(Name = @"ITEM_RECYCLE_NOT_ENOUGH_UNIFORM", Value = 15)]
    ITEM_RECYCLE_NOT_ENOUGH_UNIFORM = 15
  }

  /// <summary>
  /// Three members numbered 1 to 3 with success at 1, so the zero default is undefined here as
  /// well.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"KaKaoInviteResult")]
  public enum KaKaoInviteResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"Invite_Success", Value = 1)]
    Invite_Success = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"Invite_HasInvite", Value = 2)]
    Invite_HasInvite = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"Invite_notFound", Value = 3)]
    Invite_notFound = 3
  }

  /// <summary>
  /// Values 1 to 4 with no zero member; an uninitialised field of this type holds 0 and matches
  /// none of the four cases.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"KickOutType")]
  public enum KickOutType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"SERVER_CLOSE", Value = 1)]
    SERVER_CLOSE = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"OTHER_PLACE_LOGIN", Value = 2)]
    OTHER_PLACE_LOGIN = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"ACCOUNT_BANNED", Value = 3)]
    ACCOUNT_BANNED = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"PUNISHMENT", Value = 4)]
    PUNISHMENT = 4
  }

  /// <summary>
  /// The values skip 2, so eNotInQueue is 3. (LeaveGuildFightQueueResult)2 compiles, but
  /// Enum.IsDefined reports false for it. A member added here can take 2 or a number above 3, but
  /// reusing 0, 1 or 3 would make two members write the same integer.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"LeaveGuildFightQueueResult")]
  public enum LeaveGuildFightQueueResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"eSuccess", Value = 0)]
    eSuccess = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"eInvalidRefID", Value = 1)]
    eInvalidRefID = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"eNotInQueue", Value = 3)]
    eNotInQueue = 3
  }

  /// <summary>
  /// Every identifier starts with ERR_, yet ERR_SUCCESS is 0 and so is the default. The other
  /// members occupy 1 to 4, and any nonzero value is one of them or undefined.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"LevelGiftResult")]
  public enum LevelGiftResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"ERR_SUCCESS", Value = 0)]
    ERR_SUCCESS = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"ERR_UNKNWON", Value = 1)]
    ERR_UNKNWON = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_NOT_EXIST", Value = 2)]
    ERR_GIFT_NOT_EXIST = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"ERR_FETCH_LEVEL_NOT_ENOUGH", Value = 3)]
    ERR_FETCH_LEVEL_NOT_ENOUGH = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_FETCHED", Value = 4)]
    ERR_GIFT_FETCHED = 4
  }

  /// <summary>
  /// Twenty-five members numbered 1 to 25 without gaps, with SUCCESS at 1 and the zero default
  /// undefined. General members (FAILED at 2, ERROR at 22) sit alongside specific ones, so
  /// comparing against one failure value sees only that member. The test result !=
  /// LoginResult.SUCCESS covers all 24 others.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"LoginResult")]
  public enum LoginResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"SUCCESS", Value = 1)]
    SUCCESS = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"FAILED", Value = 2)]
    FAILED = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"NOUSER", Value = 3)]
    NOUSER = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"EMPTYPASS", Value = 4)]
    EMPTYPASS = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"PASSWORDERROR", Value = 5)]
    PASSWORDERROR = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"IPINBANLIST", Value = 6)]
    IPINBANLIST = 6,
    [global::ProtoBuf.ProtoEnum(Name = @"SERVERFULL", Value = 7)]
    SERVERFULL = 7,
    [global::ProtoBuf.ProtoEnum(Name = @"USERONLINE", Value = 8)]
    USERONLINE = 8,
    [global::ProtoBuf.ProtoEnum(Name = @"PLATFORM_ERRORTOKEN", Value = 9)]
    PLATFORM_ERRORTOKEN = 9,
    [global::ProtoBuf.ProtoEnum(Name = @"PLATFORM_TOKEN_NOT_MATCH_USERNAME", Value = 10)]
    PLATFORM_TOKEN_NOT_MATCH_USERNAME = 10,
    [global::ProtoBuf.ProtoEnum(Name = @"PLATFORM_USERNAME_TOOLONG", Value = 11)]
    PLATFORM_USERNAME_TOOLONG = 11,
    [global::ProtoBuf.ProtoEnum(Name = @"PLATFORM_ERRORAUTHCODE", Value = 12)]
    PLATFORM_ERRORAUTHCODE = 12,
    [global::ProtoBuf.ProtoEnum(Name = @"PLATFORM_USERBANNED", Value = 13)]
    PLATFORM_USERBANNED = 13,
    [global::ProtoBuf.ProtoEnum(Name = @"PLATFORM_USERDATADELETED", Value = 14)]
    PLATFORM_USERDATADELETED = 14,
    [global::ProtoBuf.ProtoEnum(Name = @"PLATFORM_THIRDAUTHFAILED", Value = 15)]
    PLATFORM_THIRDAUTHFAILED = 15,
    [global::ProtoBuf.ProtoEnum(Name = @"PLATFORM_THIRDAUTHTIMEOUT", Value = 16)]
    PLATFORM_THIRDAUTHTIMEOUT = 16,
    [global::ProtoBuf.ProtoEnum(Name = @"PLAYERBUNNED", Value = 17)]
    PLAYERBUNNED = 17,
    [global::ProtoBuf.ProtoEnum(Name = @"SESSION_OUTOFDATE", Value = 18)]
    SESSION_OUTOFDATE = 18,
    [global::ProtoBuf.ProtoEnum(Name = @"CREATE_ROLE_FAILED", Value = 19)]
    CREATE_ROLE_FAILED = 19,
    [global::ProtoBuf.ProtoEnum(Name = @"FOUND_ROLE_FAILED", Value = 20)]
    FOUND_ROLE_FAILED = 20,
    [global::ProtoBuf.ProtoEnum(Name = @"SERVER_IS_UPDATING", Value = 21)]
    SERVER_IS_UPDATING = 21,
    [global::ProtoBuf.ProtoEnum(Name = @"ERROR", Value = 22)]
    ERROR = 22,
    [global::ProtoBuf.ProtoEnum(Name = @"PASSORD_NOT_MATCH", Value = 23)]
    PASSORD_NOT_MATCH = 23,
    [global::ProtoBuf.ProtoEnum(Name = @"USERNAME_DUPLICATED", Value = 24)]
    USERNAME_DUPLICATED = 24,
    [global::ProtoBuf.ProtoEnum(Name = @"PROTO_ERROR", Value = 25)]
    PROTO_ERROR = 25
  }

  /// <summary>
  /// Three members, 1 to 3; a MailType field never assigned holds 0, which is none of MESSAGE,
  /// PRIZE or SWEEPPRIZE.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"MailType")]
  public enum MailType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"MESSAGE", Value = 1)]
    MESSAGE = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"PRIZE", Value = 2)]
    PRIZE = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"SWEEPPRIZE", Value = 3)]
    SWEEPPRIZE = 3
  }

  /// <summary>
  /// NONE at 0 is the default, followed by FRIEND at 1 and SYSTEM_RECOMMEND at 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"MercenaryType")]
  public enum MercenaryType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 0)]
    NONE = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"FRIEND", Value = 1)]
    FRIEND = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"SYSTEM_RECOMMEND", Value = 2)]
    SYSTEM_RECOMMEND = 2
  }

  /// <summary>
  /// MoneyRefreshType_All is the plain value 5, not a bitwise union of the others: OR-ing 1, 2, 3,
  /// 4 and 6 gives 7. All is therefore recognised only by equality with 5, not by masking.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"MoneyRefreshType")]
  public enum MoneyRefreshType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"MoneyRefreshType_Activity", Value = 1)]
    MoneyRefreshType_Activity = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"MoneyRefreshType_Tokens", Value = 2)]
    MoneyRefreshType_Tokens = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"MoneyRefreshType_SkillPoint", Value = 3)]
    MoneyRefreshType_SkillPoint = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"MoneyRefreshType_TDActivity", Value = 4)]
    MoneyRefreshType_TDActivity = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"MoneyRefreshType_All", Value = 5)]
    MoneyRefreshType_All = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"MoneyRefreshType_MineDigger", Value = 6)]
    MoneyRefreshType_MineDigger = 6
  }

  /// <summary>
  /// None at 0 is the default, and the five other members follow as 1 to 5 with no gaps.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PerdayConsumeType")]
  public enum PerdayConsumeType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"None", Value = 0)]
    None = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"CrystalDrawCard", Value = 1)]
    CrystalDrawCard = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"MagicDrawCard", Value = 2)]
    MagicDrawCard = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"BuyActivity", Value = 3)]
    BuyActivity = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"ExtremeWash", Value = 4)]
    ExtremeWash = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"BuyStore", Value = 5)]
    BuyStore = 5
  }

  /// <summary>
  /// Each nonzero member is a distinct single bit, so members can be combined with | and tested
  /// with &amp;. For example, GotRope | GotGold is 1 | 8 = 9, and (9 &amp; 8) != 0 detects GotGold.
  /// The type carries no [Flags] attribute, so ToString on 9 yields "9" rather than member names.
  /// PetRebirthType_None (0) is the value with no bits set.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PetRebirthType")]
  public enum PetRebirthType
  {

    [global::ProtoBuf.ProtoEnum(Name = @"PetRebirthType_None", Value = 0)]
    PetRebirthType_None = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"PetRebirthType_GotRope", Value = 1)]
    PetRebirthType_GotRope = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"PetRebirthType_GotChip", Value = 2)]
    PetRebirthType_GotChip = 2,
    /// <summary>
    /// No member is 3, the value GotRope | GotChip produces, so each combination of members gives a
    /// distinct integer, from 1 up to 31 for all five bits.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"PetRebirthType_GotGodStone", Value = 4)]
    PetRebirthType_GotGodStone = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"PetRebirthType_GotGold", Value = 8)]
    PetRebirthType_GotGold = 8,
    [global::ProtoBuf.ProtoEnum(Name = @"PetRebirthType_GotChangePill", Value = 16)]
    PetRebirthType_GotChangePill = 16
  }
  
  /// <summary>
  /// Blue is 0 and therefore the default, so an unset colour reads as Blue rather than Empty; Empty
  /// is the last member at 4.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"PuzzleColor")]
  public enum PuzzleColor
  {

    [global::ProtoBuf.ProtoEnum(Name = @"Blue", Value = 0)]
    Blue = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"Red", Value = 1)]
    Red = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"Purple", Value = 2)]
    Purple = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"White", Value = 3)]
    White = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"Empty", Value = 4)]
    Empty = 4
  }

  /// <summary>
  /// Success at 1 and members 1 to 7 contiguous; the zero default is undefined, as in the other
  /// result enums that start at 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"QualityUpResult")]
  public enum QualityUpResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"QUALITY_UP_SUCCESS", Value = 1)]
    QUALITY_UP_SUCCESS = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"QUALITY_UP_FAILED", Value = 2)]
    QUALITY_UP_FAILED = 2,
    [global::ProtoBuf.ProtoEnum(Name = @"QUALITY_UP_NOT_LOGIN", Value = 3)]
    QUALITY_UP_NOT_LOGIN = 3,
    [global::ProtoBuf.ProtoEnum(Name = @"QUALITY_UP_NOT_ENOUGH_LEVEL", Value = 4)]
    QUALITY_UP_NOT_ENOUGH_LEVEL = 4,
    [global::ProtoBuf.ProtoEnum(Name = @"QUALITY_UP_NOT_ENOUGH_GOLD", Value = 5)]
    QUALITY_UP_NOT_ENOUGH_GOLD = 5,
    [global::ProtoBuf.ProtoEnum(Name = @"QUALITY_UP_NOT_ENOUGH_SPAR", Value = 6)]
    QUALITY_UP_NOT_ENOUGH_SPAR = 6,
    [global::ProtoBuf.ProtoEnum(Name = @"QUALITY_UP_FULL_QUALITY", Value = 7)]
    QUALITY_UP_FULL_QUALITY = 7
  }

  /// <summary>
  /// QueryPlayerLeaderInfoResult_OK at 0 is the default; PlayerNotExists (1) and SystemError (2)
  /// complete the set, with no gaps.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"QueryPlayerLeaderInfoResult")]
  public enum QueryPlayerLeaderInfoResult
  {

    [global::ProtoBuf.ProtoEnum(Name = @"QueryPlayerLeaderInfoResult_OK", Value = 0)]
    QueryPlayerLeaderInfoResult_OK = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"QueryPlayerLeaderInfoResult_PlayerNotExists", Value = 1)]
    QueryPlayerLeaderInfoResult_PlayerNotExists = 1,
    [global::ProtoBuf.ProtoEnum(Name = @"QueryPlayerLeaderInfoResult_SystemError", Value = 2)]
    QueryPlayerLeaderInfoResult_SystemError = 2
  }

  #endregion

}
