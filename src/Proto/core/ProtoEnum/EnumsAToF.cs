#pragma warning disable CS1591, CS0612, CS3021
namespace core.ProtoEnum
{
    #region Enums

    /// <summary>
    /// Outcome codes for binding an account. Success is 0, so default(AccountBind), and any field
    /// of this type that is never assigned, reads as AccountBind_Success rather than as one of the
    /// failure codes 1 to 7.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AccountBind")]
    public enum AccountBind
    {
        [global::ProtoBuf.ProtoEnum(Name = @"AccountBind_Success", Value = 0)]
            AccountBind_Success = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountBind_Failed", Value = 1)]
            AccountBind_Failed = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountBind_AccountAlreadyBind", Value = 2)]
            AccountBind_AccountAlreadyBind = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountBind_SDKCheckFailed", Value = 3)]
            AccountBind_SDKCheckFailed = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountBind_SDKAlreadyBind", Value = 4)]
            AccountBind_SDKAlreadyBind = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountBind_CreateBindInfoFailed", Value = 5)]
            AccountBind_CreateBindInfoFailed = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountBind_SaveBindInfoFailed", Value = 6)]
            AccountBind_SaveBindInfoFailed = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"AccountBind_BindInfoNotFound", Value = 7)]
            AccountBind_BindInfoNotFound = 7
    }

    /// <summary>
    /// Success is 0 here too, with the other outcomes at 1 to 4 and SystemError last. An unset
    /// value is therefore indistinguishable from OK.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AgreeLevelNoteResult")]
    public enum AgreeLevelNoteResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"AgreeLevelNoteResult_OK", Value = 0)]
            AgreeLevelNoteResult_OK = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"AgreeLevelNoteResult_InvalidLevel", Value = 1)]
            AgreeLevelNoteResult_InvalidLevel = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"AgreeLevelNoteResult_InvalidNoteID", Value = 2)]
            AgreeLevelNoteResult_InvalidNoteID = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"AgreeLevelNoteResult_WorldNotAvaiable", Value = 3)]
            AgreeLevelNoteResult_WorldNotAvaiable = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"AgreeLevelNoteResult_SystemError", Value = 4)]
            AgreeLevelNoteResult_SystemError = 4
    }

    /// <summary>
    /// Each ProtoEnum Name string is written separately from the C# identifier, so renaming a
    /// member does not rename it in the contract. Only the Values 0 to 5 travel in the binary
    /// encoding, with 0 as the OK code and default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AgreeStatueNoteResult")]
    public enum AgreeStatueNoteResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"greeStatueNoteResult_OK", Value = 0)]
            greeStatueNoteResult_OK = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"greeStatueNoteResult_InvalidType", Value = 1)]
            greeStatueNoteResult_InvalidType = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"greeStatueNoteResult_InvalidSlot", Value = 2)]
            greeStatueNoteResult_InvalidSlot = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"greeStatueNoteResult_InvalidNoteID", Value = 3)]
            greeStatueNoteResult_InvalidNoteID = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"greeStatueNoteResult_AlreadyAgreed", Value = 4)]
            greeStatueNoteResult_AlreadyAgreed = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"greeStatueNoteResult_SystemError", Value = 5)]
            greeStatueNoteResult_SystemError = 5
    }

    /// <summary>
    /// NoScore (0) is the default, so a value that was never set reads as no score. The recordable
    /// choices Good, Bad and NoThanks take 1 to 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AppStoreScoreType")]
    public enum AppStoreScoreType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"AppStoreScore_NoScore", Value = 0)]
            AppStoreScore_NoScore = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"AppStoreScore_Good", Value = 1)]
            AppStoreScore_Good = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"AppStoreScore_Bad", Value = 2)]
            AppStoreScore_Bad = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"AppStoreScore_NoThanks", Value = 3)]
            AppStoreScore_NoThanks = 3
    }

    /// <summary>
    /// Numbering starts at 1, so default(CardAwakenResult) is 0, which matches no declared member.
    /// Enum.IsDefined returns false for it, and ToString yields "0" instead of a name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CardAwakenResult")]
    public enum CardAwakenResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_AWAKEN_SUCCESS", Value = 1)]
            CARD_AWAKEN_SUCCESS = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_AWAKEN_FAILED", Value = 2)]
            CARD_AWAKEN_FAILED = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_AWAKEN_NOT_LOGIN", Value = 3)]
            CARD_AWAKEN_NOT_LOGIN = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_AWAKEN_NOT_ENOUGH_STARLEVEL", Value = 4)]
            CARD_AWAKEN_NOT_ENOUGH_STARLEVEL = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_AWAKEN_NOT_ENOUGH_GOLD", Value = 5)]
            CARD_AWAKEN_NOT_ENOUGH_GOLD = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_AWAKEN_NOT_ENOUGH_SPAR", Value = 6)]
            CARD_AWAKEN_NOT_ENOUGH_SPAR = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_AWAKEN_NOT_ENOUGH_EVOLUTIONSTONE", Value = 7)]
            CARD_AWAKEN_NOT_ENOUGH_EVOLUTIONSTONE = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_AWAKEN_NOT_ENOUGH_QUALITY", Value = 8)]
            CARD_AWAKEN_NOT_ENOUGH_QUALITY = 8
    }

    /// <summary>
    /// The values after None are distinct powers of two, each on its own bit, so they can be
    /// combined with bitwise OR. For example, GotRune (1) | GotEvolveStone (4) | GotSoulStone (32)
    /// is 37, and (value &amp; GotEvolveStone) != 0 tests for one of them. The enum has no [Flags]
    /// attribute, so ToString on 37 prints the number rather than member names.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CardRebirthType")]
    public enum CardRebirthType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"CardRebirthType_None", Value = 0)]
            CardRebirthType_None = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"CardRebirthType_GotRune", Value = 1)]
            CardRebirthType_GotRune = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CardRebirthType_GotExpDust", Value = 2)]
            CardRebirthType_GotExpDust = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"CardRebirthType_GotEvolveStone", Value = 4)]
            CardRebirthType_GotEvolveStone = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"CardRebirthType_GotCardCost", Value = 8)]
            CardRebirthType_GotCardCost = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"CardRebirthType_GotSkillCostGold", Value = 16)]
            CardRebirthType_GotSkillCostGold = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"CardRebirthType_GotSoulStone", Value = 32)]
            CardRebirthType_GotSoulStone = 32,
        /// <summary>
        /// GotBean (64) is bit 6, and all seven bits together make 127. Another member kept in this
        /// pattern would take 128.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CardRebirthType_GotBean", Value = 64)]
            CardRebirthType_GotBean = 64
    }

    /// <summary>
    /// NONE (0) is the default, so an unset channel is none of the named ones, WORLD through
    /// SYSTEM, at 1 to 4.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ChatType")]
    public enum ChatType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"CHATTYPE_NONE", Value = 0)]
            CHATTYPE_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"CHATTYPE_WORLD", Value = 1)]
            CHATTYPE_WORLD = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CHATTYPE_GUILD", Value = 2)]
            CHATTYPE_GUILD = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"CHATTYPE_COMPANY", Value = 3)]
            CHATTYPE_COMPANY = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"CHATTYPE_SYSTEM", Value = 4)]
            CHATTYPE_SYSTEM = 4
    }

    /// <summary>
    /// Like CardAwakenResult, this starts at 1 and leaves 0 unnamed. NAME_EXISTS (3) is a separate
    /// code from the general CREATE_FAILED (2), so the two outcomes stay distinct on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CreateRoleResult")]
    public enum CreateRoleResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"CREATE_SUCCESS", Value = 1)]
            CREATE_SUCCESS = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CREATE_FAILED", Value = 2)]
            CREATE_FAILED = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"NAME_EXISTS", Value = 3)]
            NAME_EXISTS = 3
    }

    /// <summary>
    /// Zero is a NONE value distinct from both SUCCESS (1) and FAILED (2), so a default value
    /// reports neither outcome.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CrystalBuyResult")]
    public enum CrystalBuyResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"CrystalBuy_NONE", Value = 0)]
            CrystalBuy_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"CrystalBuyResult_SUCCESS", Value = 1)]
            CrystalBuyResult_SUCCESS = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CrystalBuyResult_FAILED", Value = 2)]
            CrystalBuyResult_FAILED = 2
    }

    /// <summary>
    /// The success code is the last value, 7, and the other outcomes take 1 to 6. Zero has no
    /// member, so default(EnchantEquip) matches none of them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EnchantEquip")]
    public enum EnchantEquip
    {
        [global::ProtoBuf.ProtoEnum(Name = @"Enchanted_Not_FOUND_EQUIP", Value = 1)]
            Enchanted_Not_FOUND_EQUIP = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Enchanted_LOW_TEAM_LEVEL", Value = 2)]
            Enchanted_LOW_TEAM_LEVEL = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"Enchanted_LOW_VIP_LEVEL", Value = 3)]
            Enchanted_LOW_VIP_LEVEL = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"Enchanted_LOW_CARD_QUALITY", Value = 4)]
            Enchanted_LOW_CARD_QUALITY = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"Enchanted_NOT_ENOUGH_MONEY", Value = 5)]
            Enchanted_NOT_ENOUGH_MONEY = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"Enchanted_FAIL", Value = 6)]
            Enchanted_FAIL = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"Enchanted_SUCCESS", Value = 7)]
            Enchanted_SUCCESS = 7
    }

    /// <summary>
    /// Codes 1 to 5 carry the EndlessLEVEL prefix and 6 to 11 do not. C# scopes member names to
    /// their enum, so names such as Not_Enough_Money here cannot collide with members of other
    /// enums. As in the other enums that start at 1, 0 has no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EndlessResult")]
    public enum EndlessResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"EndlessLEVEL_SUCCESS", Value = 1)]
            EndlessLEVEL_SUCCESS = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"EndlessLEVEL_FAILED", Value = 2)]
            EndlessLEVEL_FAILED = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"EndlessLEVEL_NOT_LOGIN", Value = 3)]
            EndlessLEVEL_NOT_LOGIN = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"EndlessLEVEL_CONDITION_FAILED_HEROTYPEONLY", Value = 4)]
            EndlessLEVEL_CONDITION_FAILED_HEROTYPEONLY = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"EndlessLEVEL_CONDITION_FAILED_EXCEPTHEROTYPE", Value = 5)]
            EndlessLEVEL_CONDITION_FAILED_EXCEPTHEROTYPE = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"Card_Not_IN_BattleTeam", Value = 6)]
            Card_Not_IN_BattleTeam = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"Card_IS_Full_Blood", Value = 7)]
            Card_IS_Full_Blood = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"Not_Enough_Item", Value = 8)]
            Not_Enough_Item = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"Not_Enough_Money", Value = 9)]
            Not_Enough_Money = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"Card_Not_Dead", Value = 10)]
            Card_Not_Dead = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"Not_Enough_ReviveCount", Value = 11)]
            Not_Enough_ReviveCount = 11
    }

    /// <summary>
    /// NONE is the default at 0 and success is at 1, with every other code above 1. A value greater
    /// than 1 therefore identifies a non-success outcome, for example 5 for NOT_ENOUGH_GOLD.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EnhanceEquipResult")]
    public enum EnhanceEquipResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"ENHANCE_EQUIP_NONE", Value = 0)]
            ENHANCE_EQUIP_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"ENHANCE_EQUIP_SUCCESS", Value = 1)]
            ENHANCE_EQUIP_SUCCESS = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"ENHANCE_EQUIP_NOTLOGIN", Value = 2)]
            ENHANCE_EQUIP_NOTLOGIN = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"ENHANCE_EQUIP_TEAMLEVEL_LIMIT", Value = 3)]
            ENHANCE_EQUIP_TEAMLEVEL_LIMIT = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"ENHANCE_EQUIP_FULL_LEVEL", Value = 4)]
            ENHANCE_EQUIP_FULL_LEVEL = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"ENHANCE_EQUIP_NOT_ENOUGH_GOLD", Value = 5)]
            ENHANCE_EQUIP_NOT_ENOUGH_GOLD = 5
    }

    /// <summary>
    /// Success is 0, and the declared non-success codes are 1, 2, 4 and 5. No member has the value
    /// 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"FestivalCollectRequestResult")]
    public enum FestivalCollectRequestResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"FestivalCollect_Success", Value = 0)]
            FestivalCollect_Success = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"FestivalCollect_Failure_NeedNore", Value = 1)]
            FestivalCollect_Failure_NeedNore = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"FestivalCollect_Failure_Full", Value = 2)]
            FestivalCollect_Failure_Full = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"FestivalCollect_Failure_MaxTimes", Value = 4)]
            FestivalCollect_Failure_MaxTimes = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"FestivalCollect_Error", Value = 5)]
            FestivalCollect_Error = 5
    }

    /// <summary>
    /// None (0) is the default, so a result that was never filled in reads as neither Win (1) nor
    /// Lose (2).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"FightResult")]
    public enum FightResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"FightResult_None", Value = 0)]
            FightResult_None = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"FightResult_Win", Value = 1)]
            FightResult_Win = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"FightResult_Lose", Value = 2)]
            FightResult_Lose = 2
    }

    /// <summary>
    /// NONE (0) and SUCCESS (1) come first, and codes 2 to 6 each name a distinct condition.
    /// SELF_FRIENDS_FULL (5) and PLAYER_FRIENDS_FULL (6) therefore stay separate values on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"FriendResult")]
    public enum FriendResult
    {
        [global::ProtoBuf.ProtoEnum(Name = @"FRIENDRESULT_NONE", Value = 0)]
            FRIENDRESULT_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"FRIENDRESULT_SUCCESS", Value = 1)]
            FRIENDRESULT_SUCCESS = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_NOT_EXISTS", Value = 2)]
            PLAYER_NOT_EXISTS = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_IN_BLACKLIST", Value = 3)]
            PLAYER_IN_BLACKLIST = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_ALREADY_FRIEND", Value = 4)]
            PLAYER_ALREADY_FRIEND = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"SELF_FRIENDS_FULL", Value = 5)]
            SELF_FRIENDS_FULL = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_FRIENDS_FULL", Value = 6)]
            PLAYER_FRIENDS_FULL = 6
    }

    #endregion
}

#pragma warning restore CS1591, CS0612, CS3021
