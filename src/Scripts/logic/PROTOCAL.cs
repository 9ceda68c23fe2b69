/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum PROTOCAL
{
    Item = 0x08,
    Lance_Equipment = 0x11,
    GEM = 0x16,
}
