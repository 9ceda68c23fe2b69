/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum Protocol
{
    MSGID_Balance = 0x21,
}
