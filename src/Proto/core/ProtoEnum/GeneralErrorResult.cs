/*
 * Declares the result codes that protobuf-net maps to wire numbers: one success value, one generic
 * failure and many specific outcomes, each fixed by the Value in its ProtoEnum attribute. The type
 * holds no state and no methods. Its only rules are in the numbering. The values rise strictly in
 * declaration order, start at 1 with no member at zero, and skip some numbers. Related codes share
 * a name prefix and mostly sit in one numeric range, though some features have codes spread over
 * several ranges. A serialized message carries only the number, so changing a Value or giving an
 * existing number to a new member makes old and new meanings look the same on the wire.
 */
namespace core.ProtoEnum
{
  /// <summary>
  /// The Name given here is the contract name protobuf-net uses for this enum, and it matches the
  /// C# type name. Renaming the C# enum while keeping this attribute leaves the contract name as it
  /// is. The global:: prefix makes ProtoBuf resolve from the root namespace, so a namespace called
  /// ProtoBuf nested under core cannot capture it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GeneralErrorResult")]
  public enum GeneralErrorResult
  {
    
    /// <summary>
    /// Success is 1, not 0, and no member is 0. So default(GeneralErrorResult), the value of any
    /// unassigned field or variable of this type, is not a named result. A success check has to
    /// compare with GENERAL_SUCCESS, not with zero. As a protobuf varint, 1 is encoded as the
    /// single byte 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GENERAL_SUCCESS", Value=1)]
    GENERAL_SUCCESS = 1,
            
    /// <summary>
    /// This is the catch-all failure. Every value from 3 upward is a separate outcome with its own
    /// number. A caller that only checks for GENERAL_FAILED lets all of those through as if they
    /// were not failures, so equality with GENERAL_SUCCESS is the one test that separates success
    /// from everything else.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GENERAL_FAILED", Value=2)]
    GENERAL_FAILED = 2,
            
    /// <summary>
    /// Numbers 3 through 16 run with no gap. The NOT_ENOUGH_ members at 4 to 9 are each a distinct
    /// number, so a handler written for one shortage, such as NOT_ENOUGH_MONEY at 4, does not catch
    /// NOT_ENOUGH_SP at 9.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_LOGIN", Value=3)]
    NOT_LOGIN = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_MONEY", Value=4)]
    NOT_ENOUGH_MONEY = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_TOKENS", Value=5)]
    NOT_ENOUGH_TOKENS = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_CRYSTAL", Value=6)]
    NOT_ENOUGH_CRYSTAL = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_SKILLBOOK", Value=7)]
    NOT_ENOUGH_SKILLBOOK = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_FRIENDSHIP", Value=8)]
    NOT_ENOUGH_FRIENDSHIP = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_SP", Value=9)]
    NOT_ENOUGH_SP = 9,
            
    /// <summary>
    /// Codes 10 through 16 report missing reference data or skill limits. A switch over these
    /// values needs one case per member, because the numbers carry no bit flags and cannot be
    /// combined or masked.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_SKILLDATA", Value=10)]
    NOT_FOUND_SKILLDATA = 10,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_IN_SKILLLIST_OF_CARD", Value=11)]
    NOT_IN_SKILLLIST_OF_CARD = 11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SKILL_FULL_LEVEL", Value=12)]
    SKILL_FULL_LEVEL = 12,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_SCENE_DATA", Value=13)]
    NOT_FOUND_SCENE_DATA = 13,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_SCENELEVEL_DATA", Value=14)]
    NOT_FOUND_SCENELEVEL_DATA = 14,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_SCENELEVELPRIZE_DATA", Value=15)]
    NOT_FOUND_SCENELEVELPRIZE_DATA = 15,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_BOSSLEVEL_SID", Value=16)]
    NOT_FOUND_BOSSLEVEL_SID = 16,
            
    /// <summary>
    /// Number 17 is skipped between NOT_FOUND_BOSSLEVEL_SID at 16 and this member at 18. Casting 17
    /// to this type still compiles and yields an unnamed value. Enum.IsDefined returns false for
    /// it, and ToString gives "17" rather than a name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_TARGETPLAYER", Value=18)]
    NOT_FOUND_TARGETPLAYER = 18,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_IN_FIGHT", Value=19)]
    PLAYER_IN_FIGHT = 19,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TARGETPLAYER_IN_FIGHT", Value=20)]
    TARGETPLAYER_IN_FIGHT = 20,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_REFDATA_ID", Value=21)]
    NOT_FOUND_REFDATA_ID = 21,
            
    /// <summary>
    /// The world boss codes fill 22 to 26 here and continue at 154 to 156. A range test such as
    /// "between 22 and 26" would miss the later three, so a set of world boss codes has to list
    /// both ranges.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_ALIVE_WORLDBOSS", Value=22)]
    NOT_FOUND_ALIVE_WORLDBOSS = 22,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WORLDBOSS_FIGHT_NOT_START", Value=23)]
    WORLDBOSS_FIGHT_NOT_START = 23,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WORLDBOSS_FIGHT_OVER", Value=24)]
    WORLDBOSS_FIGHT_OVER = 24,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WORLDBOSS_BOSSISDEAD", Value=25)]
    WORLDBOSS_BOSSISDEAD = 25,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WORLDBOSS_FIGHT_CHALLENGE_IN_CD", Value=26)]
    WORLDBOSS_FIGHT_CHALLENGE_IN_CD = 26,
            
    /// <summary>
    /// Numbers 27 to 29 are skipped, and the NOT_ENOUGH_ run picks up again at 30 through 38.
    /// Together with 4 to 9, the shortage codes occupy two separate ranges, not one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_ITEM", Value=30)]
    NOT_ENOUGH_ITEM = 30,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_EQUIPCHIP", Value=31)]
    NOT_ENOUGH_EQUIPCHIP = 31,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_SPAR", Value=32)]
    NOT_ENOUGH_SPAR = 32,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_SPARCHIP", Value=33)]
    NOT_ENOUGH_SPARCHIP = 33,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_CARDCHIP", Value=34)]
    NOT_ENOUGH_CARDCHIP = 34,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_EvolveStone", Value=35)]
    NOT_ENOUGH_EvolveStone = 35,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_FAME", Value=36)]
    NOT_ENOUGH_FAME = 36,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_RUNE", Value=37)]
    NOT_ENOUGH_RUNE = 37,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_DONATE", Value=38)]
    NOT_ENOUGH_DONATE = 38,
            
    /// <summary>
    /// Number 39 is skipped. From 40 to 103 the values run with no gap, covering equipment, level,
    /// capacity, garrison, TD, account, guild war and JINBIAOSAI codes in that order.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_EQUIP", Value=40)]
    NOT_FOUND_EQUIP = 40,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LEVEL_REACH_REPEAT_LIMIT", Value=41)]
    LEVEL_REACH_REPEAT_LIMIT = 41,
            
    /// <summary>
    /// The LOW_ codes at 42 to 46 sit next to each other. The member names carry no thresholds, so
    /// whatever level each one compares against is decided by the code that returns it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOW_VIP_LEVEL", Value=42)]
    LOW_VIP_LEVEL = 42,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOW_TEAM_LEVEL", Value=43)]
    LOW_TEAM_LEVEL = 43,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOW_CARD_LEVEL", Value=44)]
    LOW_CARD_LEVEL = 44,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOW_CARD_STARLEVEL", Value=45)]
    LOW_CARD_STARLEVEL = 45,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOW_CARD_QUALITY", Value=46)]
    LOW_CARD_QUALITY = 46,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CARD_COUNT_REACHED_MAX", Value=47)]
    CARD_COUNT_REACHED_MAX = 47,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAG_TOO_FULL", Value=48)]
    BAG_TOO_FULL = 48,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_TOO_FULL", Value=49)]
    MAIL_TOO_FULL = 49,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ENDED", Value=50)]
    ACTIVITY_ENDED = 50,
            
    /// <summary>
    /// Codes 51 to 73 form one block in which garrison and TD names are interleaved, for example
    /// NOT_FOUND_CARD at 63 between two TD_ members. The prefix alone therefore does not give a
    /// numeric range inside this block.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_GARRISON_TIME", Value=51)]
    NOT_ENOUGH_GARRISON_TIME = 51,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_IN_GARRISON_STATUS", Value=52)]
    NOT_IN_GARRISON_STATUS = 52,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CAN_ONLY_HIRE_ONCE", Value=53)]
    CAN_ONLY_HIRE_ONCE = 53,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_GUILD", Value=54)]
    NOT_FOUND_GUILD = 54,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_IN_GARRISON", Value=55)]
    ALREADY_IN_GARRISON = 55,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GARRISON_FULL", Value=56)]
    GARRISON_FULL = 56,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_IN_GARRISON", Value=57)]
    NOT_IN_GARRISON = 57,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CAN_NOT_HIRE_SELFCARD", Value=58)]
    CAN_NOT_HIRE_SELFCARD = 58,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DONATE_TIMES_MAX", Value=59)]
    DONATE_TIMES_MAX = 59,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECVIEVE_WELFARE_TIMES_MAX", Value=60)]
    RECVIEVE_WELFARE_TIMES_MAX = 60,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TD_NOT_ENOUGH_CARD", Value=61)]
    TD_NOT_ENOUGH_CARD = 61,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TD_CARD_TOO_MANY", Value=62)]
    TD_CARD_TOO_MANY = 62,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_CARD", Value=63)]
    NOT_FOUND_CARD = 63,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TD_NEED_MORE_ACTIVITY", Value=64)]
    TD_NEED_MORE_ACTIVITY = 64,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TD_TOO_MANY_MINES", Value=65)]
    TD_TOO_MANY_MINES = 65,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FOUND_MINE", Value=66)]
    NOT_FOUND_MINE = 66,
            
    /// <summary>
    /// These two members use mixed case while their neighbours are upper case. In every member of
    /// this enum the attribute Name is exactly the C# identifier, so ToString and the contract name
    /// agree. Changing one Name alters the schema name but not the number sent.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Garrison_Mine_Twice", Value=67)]
    Garrison_Mine_Twice = 67,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Garrison_Mine_NonEmpty", Value=68)]
    Garrison_Mine_NonEmpty = 68,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_DONATE_MAX", Value=69)]
    DAILY_DONATE_MAX = 69,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TD_GARRISON_POSITION_ERROR", Value=70)]
    TD_GARRISON_POSITION_ERROR = 70,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TD_CARD_ALREAY_INUSE", Value=71)]
    TD_CARD_ALREAY_INUSE = 71,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TD_MINE_IS_LOCKED", Value=72)]
    TD_MINE_IS_LOCKED = 72,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TD_MINE_NOT_IN_SAME_GUILD", Value=73)]
    TD_MINE_NOT_IN_SAME_GUILD = 73,
            
    /// <summary>
    /// Codes 74 to 78 come between the TD block and the guild war block. Each is a single distinct
    /// number, with nothing shared among them for a caller to test.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NO_MESSAGE", Value=74)]
    NO_MESSAGE = 74,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INVALID_PASSWORD", Value=75)]
    INVALID_PASSWORD = 75,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PASSWORD_EXPIRE", Value=76)]
    PASSWORD_EXPIRE = 76,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_NOT_FOUND", Value=77)]
    ACCOUNT_NOT_FOUND = 77,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACCOUNT_REMOVE_FAILED", Value=78)]
    ACCOUNT_REMOVE_FAILED = 78,
            
    /// <summary>
    /// The GUILDWAR_STRONGHOLD_ prefix covers 79 to 96 here, 140 to 143 later, and 171 at the end
    /// of that stretch. GUILDWAR_CHALLENGETIMES_FULL and the two GUILDWAR_BUYTIME codes at 157 to
    /// 159 use a shorter prefix, so matching on names or ranges has to take in all of these.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_NOTFOUND", Value=79)]
    GUILDWAR_STRONGHOLD_NOTFOUND = 79,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_TAKEN_BY_OTHERS", Value=80)]
    GUILDWAR_STRONGHOLD_TAKEN_BY_OTHERS = 80,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_TAKEN2", Value=81)]
    GUILDWAR_STRONGHOLD_TAKEN2 = 81,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_OTHERS", Value=82)]
    GUILDWAR_STRONGHOLD_OTHERS = 82,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_NOT_LAYOUT_STAGE", Value=83)]
    GUILDWAR_STRONGHOLD_NOT_LAYOUT_STAGE = 83,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_NOT_PLUNDER_STAGE", Value=84)]
    GUILDWAR_STRONGHOLD_NOT_PLUNDER_STAGE = 84,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_CLOSED", Value=85)]
    GUILDWAR_STRONGHOLD_CLOSED = 85,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_NOTENOUGH_PLUNDER_TIMES", Value=86)]
    GUILDWAR_STRONGHOLD_NOTENOUGH_PLUNDER_TIMES = 86,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_NOTENOUGH_SIGNUP_TIMES", Value=87)]
    GUILDWAR_STRONGHOLD_NOTENOUGH_SIGNUP_TIMES = 87,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_SIGNUP_FULL", Value=88)]
    GUILDWAR_STRONGHOLD_SIGNUP_FULL = 88,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_GUILD_SIGNUP_REACHMAX", Value=89)]
    GUILDWAR_STRONGHOLD_GUILD_SIGNUP_REACHMAX = 89,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_TEAM_FULL", Value=90)]
    GUILDWAR_STRONGHOLD_TEAM_FULL = 90,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_TEAM_AREADY_IN", Value=91)]
    GUILDWAR_STRONGHOLD_TEAM_AREADY_IN = 91,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_TEAM_SORT_UNMATCH", Value=92)]
    GUILDWAR_STRONGHOLD_TEAM_SORT_UNMATCH = 92,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_NOMORE_TEAM", Value=93)]
    GUILDWAR_STRONGHOLD_NOMORE_TEAM = 93,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_FIGHTID_ERROR", Value=94)]
    GUILDWAR_STRONGHOLD_FIGHTID_ERROR = 94,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_TARGET_ISDEAD", Value=95)]
    GUILDWAR_STRONGHOLD_TARGET_ISDEAD = 95,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_FIGHTTIMEOUT", Value=96)]
    GUILDWAR_STRONGHOLD_FIGHTTIMEOUT = 96,
            
    /// <summary>
    /// JINBIAOSAI_ codes fill 97 to 103 and add one more at 170. All values up to 127 fit in a
    /// single varint byte. For example, 103 is encoded as 0x67.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"JINBIAOSAI_FIGHTALREADY", Value=97)]
    JINBIAOSAI_FIGHTALREADY = 97,
            
    [global::ProtoBuf.ProtoEnum(Name=@"JINBIAOSAI_REWARDNOTFOUND", Value=98)]
    JINBIAOSAI_REWARDNOTFOUND = 98,
            
    [global::ProtoBuf.ProtoEnum(Name=@"JINBIAOSAI_ROOMNOTFOUND", Value=99)]
    JINBIAOSAI_ROOMNOTFOUND = 99,
            
    [global::ProtoBuf.ProtoEnum(Name=@"JINBIAOSAI_GROUPNOTFOUND", Value=100)]
    JINBIAOSAI_GROUPNOTFOUND = 100,
            
    [global::ProtoBuf.ProtoEnum(Name=@"JINBIAOSAI_NOTFORESTALL", Value=101)]
    JINBIAOSAI_NOTFORESTALL = 101,
            
    [global::ProtoBuf.ProtoEnum(Name=@"JINBIAOSAI_JOINALREADY", Value=102)]
    JINBIAOSAI_JOINALREADY = 102,
            
    [global::ProtoBuf.ProtoEnum(Name=@"JINBIAOSAI_FETCHALREADY", Value=103)]
    JINBIAOSAI_FETCHALREADY = 103,
            
    /// <summary>
    /// Numbers 104 to 109 are skipped. Refresh_NOT_ENOUGH_CRYSTAL at 111 is a different number from
    /// NOT_ENOUGH_CRYSTAL at 6, so a handler for one does not see the other. 111 is the highest
    /// value here below 128 and still encodes as the one byte 0x6F.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EquipeDropLevelRefreshLimit", Value=110)]
    EquipeDropLevelRefreshLimit = 110,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Refresh_NOT_ENOUGH_CRYSTAL", Value=111)]
    Refresh_NOT_ENOUGH_CRYSTAL = 111,
            
    /// <summary>
    /// Numbers 112 to 139 are skipped. At 140 this member is the first to need two varint bytes.
    /// The low seven bits are 12, written with the continuation bit as 0x8C, followed by 0x01 for
    /// the remaining 128.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_NEVER_SIGNUP", Value=140)]
    GUILDWAR_STRONGHOLD_NEVER_SIGNUP = 140,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_FIGHTID_NOTFOUND", Value=141)]
    GUILDWAR_STRONGHOLD_FIGHTID_NOTFOUND = 141,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_SIGNUP_ALREADY_IN", Value=142)]
    GUILDWAR_STRONGHOLD_SIGNUP_ALREADY_IN = 142,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_FIGHT_PAUSE", Value=143)]
    GUILDWAR_STRONGHOLD_FIGHT_PAUSE = 143,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DAILY_ACTIVITYITEM_USESTIMES_MAX", Value=144)]
    DAILY_ACTIVITYITEM_USESTIMES_MAX = 144,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NO_FOUND_GEMSID", Value=145)]
    NO_FOUND_GEMSID = 145,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NO_FOUND_SIGNETID", Value=146)]
    NO_FOUND_SIGNETID = 146,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SIGNETID_ALREADY_EQUIPE", Value=147)]
    SIGNETID_ALREADY_EQUIPE = 147,
            
    /// <summary>
    /// Numbers 148 and 149 are skipped. From 150 to 171 the values again run with no gap, covering
    /// connection, ladder, guild, world boss, trial, guardian, inherit, JINBIAOSAI and stronghold
    /// codes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WORLDSERVER_CONNECT_FAIL", Value=150)]
    WORLDSERVER_CONNECT_FAIL = 150,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LADDER_MATCH_FAIL", Value=151)]
    LADDER_MATCH_FAIL = 151,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_NAMEREPEATED", Value=152)]
    GUILD_NAMEREPEATED = 152,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LADDER_REPORT_NOTFIND", Value=153)]
    LADDER_REPORT_NOTFIND = 153,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WORLDBOSS_NOTFOUND_REFDATA", Value=154)]
    WORLDBOSS_NOTFOUND_REFDATA = 154,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WORLDBOSS_NOT_FIGHTED_BOSS", Value=155)]
    WORLDBOSS_NOT_FIGHTED_BOSS = 155,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WORLDBOSS_NOT_REACH_CONDITION", Value=156)]
    WORLDBOSS_NOT_REACH_CONDITION = 156,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_CHALLENGETIMES_FULL", Value=157)]
    GUILDWAR_CHALLENGETIMES_FULL = 157,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_BUYTIMEFULL", Value=158)]
    GUILDWAR_BUYTIMEFULL = 158,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_BUYTIMECLOSE", Value=159)]
    GUILDWAR_BUYTIMECLOSE = 159,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOTFIGHT_TRIALLEVEL_TODAY", Value=160)]
    NOTFIGHT_TRIALLEVEL_TODAY = 160,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REDEQUIP_NOT_ENOUTH_LEVEL", Value=161)]
    REDEQUIP_NOT_ENOUTH_LEVEL = 161,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDTD_NOTFIGTH_MINE", Value=162)]
    GUILDTD_NOTFIGTH_MINE = 162,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUARDIAN_NOTFIND", Value=163)]
    GUARDIAN_NOTFIND = 163,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TRANNING_MAX", Value=164)]
    TRANNING_MAX = 164,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INHERITCARD_NOTFIND", Value=165)]
    INHERITCARD_NOTFIND = 165,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ANCESTORCARD_NOTFIND", Value=166)]
    ANCESTORCARD_NOTFIND = 166,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INHERIT_QUALITY_NOT_SATISFIED", Value=167)]
    INHERIT_QUALITY_NOT_SATISFIED = 167,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INHERIT_STARLEVEL_NOT_SATISFIED", Value=168)]
    INHERIT_STARLEVEL_NOT_SATISFIED = 168,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INHERIT_STARLEVEL_NOT_ENOUGH_MATERIAL", Value=169)]
    INHERIT_STARLEVEL_NOT_ENOUGH_MATERIAL = 169,
            
    [global::ProtoBuf.ProtoEnum(Name=@"JINBIAOSAI_NOT_ENOUGH_COUNT", Value=170)]
    JINBIAOSAI_NOT_ENOUGH_COUNT = 170,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUILDWAR_STRONGHOLD_ALREADY_CLOSE", Value=171)]
    GUILDWAR_STRONGHOLD_ALREADY_CLOSE = 171,
            
    /// <summary>
    /// Numbers 172 to 179 are skipped. Codes 180 to 193 follow with no gap, and the PET_ members at
    /// 183 to 187 are separated from the pet chip codes at 192 and 193 by four other members.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_AUTOCOUNT", Value=180)]
    NOT_ENOUGH_AUTOCOUNT = 180,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOW_LEVEL_STAR", Value=181)]
    LOW_LEVEL_STAR = 181,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_BUY", Value=182)]
    ALREADY_BUY = 182,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PET_TAMELEVELIMIT", Value=183)]
    PET_TAMELEVELIMIT = 183,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PET_GROWLEVELIMIT", Value=184)]
    PET_GROWLEVELIMIT = 184,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PET_ERRORSTATE", Value=185)]
    PET_ERRORSTATE = 185,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PET_NOTENOUGHLEVEL", Value=186)]
    PET_NOTENOUGHLEVEL = 186,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PET_NOTENOUGHGROWLEVEL", Value=187)]
    PET_NOTENOUGHGROWLEVEL = 187,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEARCHLEVEL_BUYLIMITCOUNT", Value=188)]
    SEARCHLEVEL_BUYLIMITCOUNT = 188,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEARCHLEVEL_FETCHLIMITCOUNT", Value=189)]
    SEARCHLEVEL_FETCHLIMITCOUNT = 189,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEARCHLEVEL_NOT_ENOUGH_ENERGY", Value=190)]
    SEARCHLEVEL_NOT_ENOUGH_ENERGY = 190,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GUARDIANREBIRTH", Value=191)]
    GUARDIANREBIRTH = 191,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOFOUNDREFPETCHIP", Value=192)]
    NOFOUNDREFPETCHIP = 192,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOENOUGHPETCHIP", Value=193)]
    NOENOUGHPETCHIP = 193,
            
    /// <summary>
    /// Numbers 194 to 209 are skipped. The Puzzle_ prefix covers exactly 210 through 222, so for
    /// puzzle results alone a range check from 210 to 222 matches the names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_FunctionNotOpen", Value=210)]
    Puzzle_FunctionNotOpen = 210,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_NotEnoughLinkTimes", Value=211)]
    Puzzle_NotEnoughLinkTimes = 211,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_LinkInvalidInput", Value=212)]
    Puzzle_LinkInvalidInput = 212,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_InvalidPuzzlePosition", Value=213)]
    Puzzle_InvalidPuzzlePosition = 213,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_DuplicateLinkPuzzle", Value=214)]
    Puzzle_DuplicateLinkPuzzle = 214,
            
    /// <summary>
    /// The crystal shortages for puzzle links at 215 and for bought link times at 218 are two
    /// separate values, both apart from NOT_ENOUGH_CRYSTAL at 6. A caller has to list each one it
    /// wants to treat as a crystal shortage.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_CrystalLinkNotEnoughCrystal", Value=215)]
    Puzzle_CrystalLinkNotEnoughCrystal = 215,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_BuyLinkTimesInvalidInput", Value=216)]
    Puzzle_BuyLinkTimesInvalidInput = 216,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_NotEnoughBuyLinkTimes", Value=217)]
    Puzzle_NotEnoughBuyLinkTimes = 217,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_BuyTimesNotEnoughCrystal", Value=218)]
    Puzzle_BuyTimesNotEnoughCrystal = 218,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_OpenBoxInvalidInput", Value=219)]
    Puzzle_OpenBoxInvalidInput = 219,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_OpenBoxScoreNotReached", Value=220)]
    Puzzle_OpenBoxScoreNotReached = 220,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_BoxAlreadyOpened", Value=221)]
    Puzzle_BoxAlreadyOpened = 221,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Puzzle_InvalidBoxReward", Value=222)]
    Puzzle_InvalidBoxReward = 222,
            
    /// <summary>
    /// Numbers 223 to 230 are skipped. Search_MaxPalace at 231 and SAMCLUB_EXCHANGETIMES_FULL at
    /// 232 stand alone with no other members of their prefix.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Search_MaxPalace", Value=231)]
    Search_MaxPalace = 231,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAMCLUB_EXCHANGETIMES_FULL", Value=232)]
    SAMCLUB_EXCHANGETIMES_FULL = 232,
            
    /// <summary>
    /// Numbers 233 to 238 are skipped. The Mine_ codes start here at 239 and follow the pattern
    /// prefix, operation, reason. Each operation has its own value even for a similar reason, as
    /// the separate InvalidCaveId codes at 240 and 242 show.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_FunctionNotOpen", Value=239)]
    Mine_FunctionNotOpen = 239,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_QueryCaveInfo_InvalidCaveId", Value=240)]
    Mine_QueryCaveInfo_InvalidCaveId = 240,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_QueryCaveInfo_NotFriendMine", Value=241)]
    Mine_QueryCaveInfo_NotFriendMine = 241,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_DigMine_InvalidCaveId", Value=242)]
    Mine_DigMine_InvalidCaveId = 242,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_DigMine_InvalidSlotID", Value=243)]
    Mine_DigMine_InvalidSlotID = 243,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_DigMine_CaveNotOpen", Value=244)]
    Mine_DigMine_CaveNotOpen = 244,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_DigMine_NotEnoughtDigger", Value=245)]
    Mine_DigMine_NotEnoughtDigger = 245,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_DigMine_SlotHasFinished", Value=246)]
    Mine_DigMine_SlotHasFinished = 246,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_DigMine_RewardRefError", Value=247)]
    Mine_DigMine_RewardRefError = 247,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_DigMine_NotAllow", Value=248)]
    Mine_DigMine_NotAllow = 248,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_QuerySecretCaveMiniInfo_NotFriendCave", Value=249)]
    Mine_QuerySecretCaveMiniInfo_NotFriendCave = 249,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_QuerySecretCaveFullInfo_NotFriendCave", Value=250)]
    Mine_QuerySecretCaveFullInfo_NotFriendCave = 250,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardBox_InvalidBox", Value=251)]
    Mine_OpenRewardBox_InvalidBox = 251,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardBox_BoxOpened", Value=252)]
    Mine_OpenRewardBox_BoxOpened = 252,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardBox_BoxNotAvaiable", Value=253)]
    Mine_OpenRewardBox_BoxNotAvaiable = 253,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardBox_RewardRefError", Value=254)]
    Mine_OpenRewardBox_RewardRefError = 254,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardSlot_InvalieSlotID", Value=255)]
    Mine_OpenRewardSlot_InvalieSlotID = 255,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardSlot_InvalieCid", Value=256)]
    Mine_OpenRewardSlot_InvalieCid = 256,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardSlot_ReachMaxHelpNum", Value=257)]
    Mine_OpenRewardSlot_ReachMaxHelpNum = 257,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardSlot_AlreadyHelped", Value=258)]
    Mine_OpenRewardSlot_AlreadyHelped = 258,
            
    /// <summary>
    /// This is yet another crystal shortage number, 259, separate from 6, 111, 215, 218 and
    /// Mine_BuyDigger_NotEnoughCrystal at 269. Code that reacts to any crystal shortage has to name
    /// every one of these values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardSlot_CrystalNotEnough", Value=259)]
    Mine_OpenRewardSlot_CrystalNotEnough = 259,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardSlot_SlotAlreadyOpened", Value=260)]
    Mine_OpenRewardSlot_SlotAlreadyOpened = 260,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_OpenRewardSlot_RewardRefError", Value=261)]
    Mine_OpenRewardSlot_RewardRefError = 261,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_ResetCave_CaveIdError", Value=262)]
    Mine_ResetCave_CaveIdError = 262,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_ResetCave_CaveNotOpen", Value=263)]
    Mine_ResetCave_CaveNotOpen = 263,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_ResetCave_CaveNotDigged", Value=264)]
    Mine_ResetCave_CaveNotDigged = 264,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_ResetCave_ReachMaxResetTimes", Value=265)]
    Mine_ResetCave_ReachMaxResetTimes = 265,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_BuyDigger_InvalidInput", Value=266)]
    Mine_BuyDigger_InvalidInput = 266,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_BuyDigger_NotEnoughBuyDiggerTimes", Value=267)]
    Mine_BuyDigger_NotEnoughBuyDiggerTimes = 267,
            
    /// <summary>
    /// Number 268 is skipped, so the Mine_ range is 239 to 267 plus 269. A check from 239 to 269
    /// would also accept the unnamed 268.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Mine_BuyDigger_NotEnoughCrystal", Value=269)]
    Mine_BuyDigger_NotEnoughCrystal = 269,
            
    /// <summary>
    /// The DreamGift_ codes take 270 to 272, directly after the last Mine_ value, with no gap.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DreamGift_TimesLimit", Value=270)]
    DreamGift_TimesLimit = 270,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DreamGift_NoConfig", Value=271)]
    DreamGift_NoConfig = 271,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DreamGift_ErrorBuy", Value=272)]
    DreamGift_ErrorBuy = 272,
            
    /// <summary>
    /// The Balance_ prefix covers 273 through 281 with no gap, and it ends the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Balance_NotEnoughBuyTimes", Value=273)]
    Balance_NotEnoughBuyTimes = 273,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Balance_NotEnoughFightTimes", Value=274)]
    Balance_NotEnoughFightTimes = 274,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Balance_NotSettingTeam", Value=275)]
    Balance_NotSettingTeam = 275,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Balance_FightOpponentCheat", Value=276)]
    Balance_FightOpponentCheat = 276,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Balance_FightTeamNOCaptain", Value=277)]
    Balance_FightTeamNOCaptain = 277,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Balance_FightTeamSettingError", Value=278)]
    Balance_FightTeamSettingError = 278,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Balance_NotEnoughRevengeTimes", Value=279)]
    Balance_NotEnoughRevengeTimes = 279,
            
    [global::ProtoBuf.ProtoEnum(Name=@"Balance_NotEnoughRefreshTimes", Value=280)]
    Balance_NotEnoughRefreshTimes = 280,
            
    /// <summary>
    /// This is the highest value, 281, which is 2 × 128 + 25 and encodes as 0x99 0x02. Because it
    /// has no trailing comma, adding a member after it needs a comma here. A new member also needs
    /// a number not already used in this enum, or earlier readers of that number would take it for
    /// this code.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Balance_Truce", Value=281)]
    Balance_Truce = 281
  }
  
}
