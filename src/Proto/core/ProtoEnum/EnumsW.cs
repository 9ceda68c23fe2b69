/*
 * Defines protobuf-net contract enums for result codes from world-boss inspiring, world-server
 * requests and writing level and statue notes. Each member's ProtoEnum attribute repeats its C#
 * name and numeric value. The number, not the name, is what protobuf encodes, so both ends must
 * agree on these integers. Renaming a member keeps existing data readable, but changing a Value
 * does not.
 */
namespace core.ProtoEnum
{
    /// <summary>
    /// Result of a world-boss inspiring request. The codes run without gaps from 0 to 6.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"WorldBossInspiringResult")]
    public enum WorldBossInspiringResult
    {
        /// <summary>
        /// Zero is the C# default for any enum, so a field of this type that is never assigned
        /// holds this value rather than a success or failure code.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"WBI_NONE", Value = 0)]
        WBI_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"WBI_SUCCESS", Value = 1)]
        WBI_SUCCESS = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"WBI_FAILED", Value = 2)]
        WBI_FAILED = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"WBI_NOT_LOGIN", Value = 3)]
        WBI_NOT_LOGIN = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"WBI_NOT_ENOUGH_CRYSTAL", Value = 4)]
        WBI_NOT_ENOUGH_CRYSTAL = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"WBI_NO_ALIVE_BOSS", Value = 5)]
        WBI_NO_ALIVE_BOSS = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"WBI_FIGHT_NOT_START", Value = 6)]
        WBI_FIGHT_NOT_START = 6
    }

    /// <summary>
    /// Codes fall into numeric bands: 0 for success, 100 for the unknown case, 200 to 205 for
    /// session, dispatch and connection outcomes, 401 to 402 for lookups that find nothing, and 500
    /// to 518 for fight and arena outcomes.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"WorldServerResult")]
    public enum WorldServerResult
    {
        /// <summary>
        /// Because success is 0, a default-valued field of this type reads as success. This field
        /// alone cannot tell an unset result from one that succeeded.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"World_Success", Value = 0)]
        World_Success = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"World_Unkown", Value = 100)]
        World_Unkown = 100,
        [global::ProtoBuf.ProtoEnum(Name = @"World_IncorrectSession", Value = 200)]
        World_IncorrectSession = 200,
        [global::ProtoBuf.ProtoEnum(Name = @"World_HandlerNotFound", Value = 201)]
        World_HandlerNotFound = 201,
        [global::ProtoBuf.ProtoEnum(Name = @"World_NullResponse", Value = 202)]
        World_NullResponse = 202,
        [global::ProtoBuf.ProtoEnum(Name = @"World_UnknownMesaggeType", Value = 203)]
        World_UnknownMesaggeType = 203,
        [global::ProtoBuf.ProtoEnum(Name = @"World_RequestTimeout", Value = 204)]
        World_RequestTimeout = 204,
        [global::ProtoBuf.ProtoEnum(Name = @"World_ServerNotConnected", Value = 205)]
        World_ServerNotConnected = 205,
        [global::ProtoBuf.ProtoEnum(Name = @"World_ServerNotFound", Value = 401)]
        World_ServerNotFound = 401,
        [global::ProtoBuf.ProtoEnum(Name = @"World_PlayerNotFound", Value = 402)]
        World_PlayerNotFound = 402,
        /// <summary>
        /// The 500 band has no gaps up to 518, so the next free value after the last member is 519.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"World_PlayerAlreadyInBattle", Value = 500)]
        World_PlayerAlreadyInBattle = 500,
        [global::ProtoBuf.ProtoEnum(Name = @"World_FightExpired", Value = 501)]
        World_FightExpired = 501,
        [global::ProtoBuf.ProtoEnum(Name = @"World_FightNotExist", Value = 502)]
        World_FightNotExist = 502,
        [global::ProtoBuf.ProtoEnum(Name = @"World_WrongFightAttaker", Value = 503)]
        World_WrongFightAttaker = 503,
        [global::ProtoBuf.ProtoEnum(Name = @"World_ArenaNotOpen", Value = 504)]
        World_ArenaNotOpen = 504,
        [global::ProtoBuf.ProtoEnum(Name = @"World_PlayerCheat", Value = 505)]
        World_PlayerCheat = 505,
        [global::ProtoBuf.ProtoEnum(Name = @"World_NotEnoughLikeTimes", Value = 506)]
        World_NotEnoughLikeTimes = 506,
        [global::ProtoBuf.ProtoEnum(Name = @"World_AlreadyInvest", Value = 507)]
        World_AlreadyInvest = 507,
        [global::ProtoBuf.ProtoEnum(Name = @"World_ArenaNotEnoughGold", Value = 508)]
        World_ArenaNotEnoughGold = 508,
        [global::ProtoBuf.ProtoEnum(Name = @"World_ArenaNotEnoughCrystal", Value = 509)]
        World_ArenaNotEnoughCrystal = 509,
        [global::ProtoBuf.ProtoEnum(Name = @"World_InvestTimeExpired", Value = 510)]
        World_InvestTimeExpired = 510,
        [global::ProtoBuf.ProtoEnum(Name = @"World_NotEnoughFightTimes", Value = 511)]
        World_NotEnoughFightTimes = 511,
        [global::ProtoBuf.ProtoEnum(Name = @"World_FightInCDs", Value = 512)]
        World_FightInCDs = 512,
        [global::ProtoBuf.ProtoEnum(Name = @"World_MaxFightBuyTimes", Value = 513)]
        World_MaxFightBuyTimes = 513,
        [global::ProtoBuf.ProtoEnum(Name = @"World_PriceNotFound", Value = 514)]
        World_PriceNotFound = 514,
        [global::ProtoBuf.ProtoEnum(Name = @"World_DefenderRankChanged", Value = 515)]
        World_DefenderRankChanged = 515,
        [global::ProtoBuf.ProtoEnum(Name = @"World_FightInIntense", Value = 516)]
        World_FightInIntense = 516,
        [global::ProtoBuf.ProtoEnum(Name = @"World_RankLimit", Value = 517)]
        World_RankLimit = 517,
        [global::ProtoBuf.ProtoEnum(Name = @"World_AlreadyChallenged", Value = 518)]
        World_AlreadyChallenged = 518
    }

    /// <summary>
    /// Values skip 2: InvalidLevel is 1 and InvalidContent is 3. The five members have a highest
    /// value of 5, so a table sized by member count and indexed by value would be one slot short.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"WriteLevelNoteResult")]
    public enum WriteLevelNoteResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"WriteLevelNoteResult_OK", Value = 0)]
        WriteLevelNoteResult_OK = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"WriteLevelNoteResult_InvalidLevel", Value = 1)]
        WriteLevelNoteResult_InvalidLevel = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"WriteLevelNoteResult_InvalidContent", Value = 3)]
        WriteLevelNoteResult_InvalidContent = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"WriteLevelNoteResult_WorldNotAvaiable", Value = 4)]
        WriteLevelNoteResult_WorldNotAvaiable = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"WriteLevelNoteResult_SystemError", Value = 5)]
        WriteLevelNoteResult_SystemError = 5
    }

    /// <summary>
    /// Unlike WriteLevelNoteResult, these codes have no gaps from 0 to 4. SystemError is 4 here but
    /// 5 there, so casting an integer from one enum to the other can map a result to the wrong
    /// member.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"WrtieStatueNoteResult")]
    public enum WrtieStatueNoteResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"WrtieStatueNoteResult_OK", Value = 0)]
        WrtieStatueNoteResult_OK = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"WrtieStatueNoteResult_InvalidType", Value = 1)]
        WrtieStatueNoteResult_InvalidType = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"WrtieStatueNoteResult_InvalidSlot", Value = 2)]
        WrtieStatueNoteResult_InvalidSlot = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"WrtieStatueNoteResult_InvalidContent", Value = 3)]
        WrtieStatueNoteResult_InvalidContent = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"WrtieStatueNoteResult_SystemError", Value = 4)]
        WrtieStatueNoteResult_SystemError = 4
    }
}
