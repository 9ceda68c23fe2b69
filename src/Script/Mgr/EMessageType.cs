/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum EMessageType
{
    Maze = 0x19,
    Mine = 0x20,
}
