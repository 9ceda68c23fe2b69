/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum GEMPROTOCAL
{
    /// <summary>
    /// Codes run from 0x01 to 0x08 with 0x04 unused, seven members.
    /// </summary>
    GetSignetInfo = 0x01,
    GetGemInfo = 0x02,
    SettingGemToSignet = 0x03,
    ActiveSignet = 0x05,
    UpgradeGem = 0x06,
    EquipSignet = 0x07,
    AddGemInfo = 0x08,
}
