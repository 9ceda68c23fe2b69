/*
 * Spawns a marker prefab at a world position on each Play call, loading the prefab from Resources
 * on first use.
 */
using UnityEngine;

public class IndicatorMgr : PluginSingleton<IndicatorMgr>
{
    private GameObject prefab;

    public void Play(Vector3 _pos)
    {
        // A failed load is tried again on the next call.
        if (prefab == null)
        {
            prefab = (Resources.Load("Prefab/indicator/prefab/Indicator") as GameObject);
        }
        if (prefab == null)
        {
            Debug.LogWarning("Indicator 鼠标光圈资源不存在..");
            return;
        }
        GameObject go = NGUITools.AddChild(null, prefab);
        go.transform.position = _pos;
        go.Destroy(2.5f);
    }
}
