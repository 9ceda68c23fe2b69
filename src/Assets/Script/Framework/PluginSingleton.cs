/// <summary>
/// 管理器单例基类, 第一次访问Instance时创建
/// </summary>
public class PluginSingleton<T> where T : new()
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            // The instance is made on the first read of Instance and then kept, one per closed
            // type T, e.g. PluginSingleton<ItemMgr>.
            if (_instance == null)
            {
                _instance = new T();
            }
            return _instance;
        }
    }
}
