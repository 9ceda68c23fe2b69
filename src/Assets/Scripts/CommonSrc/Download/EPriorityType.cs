/// <summary>
/// 资源下载优先级 (assetversion.txt 的 Priority 列)
/// </summary>
public enum EPriorityType
{
    Ep_InitFinish = 1,      //启动时必须完成的资源
}
