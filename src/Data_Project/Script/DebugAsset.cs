/// <summary>
/// 资源调试开关
/// </summary>
public static class DebugAsset
{
    public static string Asset_Url = Config.GetConfig("Config").assetUrl;       //cdn 地址, 多个用 "||" 分隔
    public static bool Use_InstalAsset = true;           //使用安装包内资源
    public static bool Use_DownloadAsset = true;         //使用 cdn 下载资源
    public static bool Force_ShowConsume = false;        //总是提示下载流量
}
