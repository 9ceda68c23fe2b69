/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum EMessageTypeMaze
{
    /// <summary>
    /// These numbers are the message codes named in the summary, so renumbering one changes which
    /// message it matches.
    /// </summary>
    S_SearchLevel_FetchBigTreasure = 0x03,
    S_SearchLevel_FetchSmallTreasure = 0x04,
    S_SearchLevel_PlayerInfo = 0x05,
    S_SearchLevel_LevelInfo = 0x06,
    S_SearchLevel_EnterLevel = 0x07,
}
