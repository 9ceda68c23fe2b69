/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum BalanceSubID
{
    /// <summary>
    /// Values are wire subcodes with gaps, e.g. no 0x06 or 0x07. Request packets use the same
    /// numbers, as the revenge info request sends 18 = 0x12.
    /// </summary>
    subid_BalanceOpponent_Response = 0x01,
    subid_BalanceHeroInfo_Response = 0x02,
    subid_BalanceDefendTeam_Response = 0x03,
    subid_BalanceOwnInfo_Response = 0x04,
    subid_BalanceSetDefendTeam_Response = 0x05,
    subid_BalanceRankInfo_Response = 0x08,
    subid_BalanceFightReview_Response = 0x09,
    subid_BalanceRefreshOpponent_Response = 0x0a,
    subid_BalanceChoosePrize_Response = 0x0c,
    subid_BalanceRefreshButTimes_Response = 0x0e,
    subid_BalanceBuyFightTimes_Response = 0x10,
    subid_BalanceBuyRevengeTimes_Response = 0x11,
    subid_BalanceRevengeInfo_Response = 0x12,
    subid_BalanceUpdateRevenge_Response = 0x13,
    subid_BalanceUpdateFightReview_Response = 0x14,
    /// <summary>
    /// 0x15 is 21, which is also the hot hero rank request's subcode.
    /// </summary>
    subid_BalanceHotHeroRank_Response = 0x15,
    subid_BalanceDrawCardInfo_Response = 0x17,
    /// <summary>
    /// 0x19 is 25, the function status request's subcode.
    /// </summary>
    subid_BalanceFunctionStatus_Response = 0x19,
}
