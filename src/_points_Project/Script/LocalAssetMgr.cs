/*
 * Loads a UI asset from Resources under game/ui/ with any extension dropped, so "bg.png" loads
 * "game/ui/bg".
 */
using System.IO;
using UnityEngine;

/// <summary>
/// 本地界面资源加载 (Resources/game/ui/)
/// </summary>
public class LocalAssetMgr : PluginSingleton<LocalAssetMgr>
{
    public T Load_UIAsset<T>(string _name) where T : Object
    {
        return Resources.Load<T>("game/ui/" + Path.ChangeExtension(_name, null));
    }
}
