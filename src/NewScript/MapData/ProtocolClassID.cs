/// <summary>
/// 协议号（服务器消息的opcode/subcode），按int传给RegisterHandler
/// </summary>
public static class ProtocolClassID
{
    public const int GuildProtocolID = 0x12;
}
