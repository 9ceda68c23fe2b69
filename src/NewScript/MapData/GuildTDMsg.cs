/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum GuildTDMsg
{
    /// <summary>
    /// Each value is set explicitly, and the hex suffix of every name repeats its value's low byte;
    /// the set has gaps (0x12–0x15, 0x19, 0x20–0x27), so values are not positions.
    /// </summary>
    S1210_GuildTDInfo = 0x10,
    S1211_GuildTD_UpdateFightTimes = 0x11,
    S1216_GuildTD_SearchAtkMine = 0x16,
    S1217_GuildTD_SearchOpenMine = 0x17,
    S1218_GuildTD_AcceptMinePrize = 0x18,
    S121a_GuildTD_AddOrUpdateMine = 0x1a,
    S121b_GuildTD_RemoveMine = 0x1b,
    S121C_GuildTD_Robbed = 0x1c,
    S121d_GuildTD_GarrisonCards = 0x1d,
    S121e_GuildTD_GarrisonCards_Add = 0x1e,
    S121f_GuildTD_GarrisonCards_Remove = 0x1f,
    S1228_GuildTD_SweepMine = 0x28,
    S1229_GuildTD_MineInfo = 0x29,
}
