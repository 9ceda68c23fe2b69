/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum PsMsg_Type
{
    PSMSG_TYPE_GUILD = 0x10,
}
