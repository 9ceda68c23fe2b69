/// <summary>
/// 协议号（服务器消息的opcode/subcode）
/// </summary>
public enum ActorOpType
{
    Level = 0x05,
    LevelNote = 0x17,
}
