/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum Lance_Equipment_Cmd_e
{
    /// <summary>
    /// The codes are 0x10, 0x12 and 0x13; 0x11 is not used here.
    /// </summary>
    Lance_Wash_Equip = 0x10,
    Lance_Refine_Equip = 0x12,
    Lance_Red_Equip = 0x13,
}
