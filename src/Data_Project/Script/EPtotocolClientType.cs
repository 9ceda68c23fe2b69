/// <summary>
/// 全服公告 S_SendUniverse.clientType 的客户端类型
/// </summary>
public enum EPtotocolClientType
{
    Guest = 1,      //游客
}
