/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum EMessageTypeMine
{
    /// <summary>
    /// The codes run without gaps from 0x10 to 0x20, seventeen members. If a value were reused, two
    /// names would map to one code, and Enum.ToString could return either name.
    /// </summary>
    S_MineCave_QueryCaveList = 0x10,
    S_MineCave_QueryCaveInfo = 0x11,
    S_MineCave_DigMine = 0x12,
    S_MineCave_ResetCave = 0x13,
    S_MineCave_DigPenalUpdate = 0x14,
    S_MineCave_ResetNumUpdate = 0x15,
    S_MineCave_DigNumUpdate = 0x16,
    S_MineCave_QuerySecretCaveMiniInfo = 0x17,
    S_MineCave_QuerySecretCaveFullInfo = 0x18,
    S_MineCave_OpenRewardBox = 0x19,
    S_MineCave_OpenRewardSlot = 0x1a,
    S_MineCave_TreasureBoxUpdate = 0x1b,
    S_MineCave_OpenFriendRewardSlotNumUpdate = 0x1c,
    S_MineCave_SecretOpenPrizeUpdate = 0x1d,
    S_MineCave_FriendListe = 0x1e,
    S_MineCave_buyDiggerNumUpdate = 0x1f,
    S_MineCave_BuyDigger = 0x20,
}
