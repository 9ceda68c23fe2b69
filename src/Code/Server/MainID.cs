/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum MainID
{
    Friend = 0x02,
}
