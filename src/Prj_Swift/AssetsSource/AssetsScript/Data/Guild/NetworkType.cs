/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum NetworkType
{
    NT_S2C_Guild = 0x10,
}
