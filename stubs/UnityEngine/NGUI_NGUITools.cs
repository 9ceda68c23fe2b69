// Stand-in for NGUI's NGUITools: the GameObject helpers the scripts call.
using UnityEngine;

public static class NGUITools
{
    public static T AddMissingComponent<T>(GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        return comp;
    }

    // a copy of prefab, placed under parent when there is one
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (go != null && parent != null) go.transform.parent = parent.transform;
        return go;
    }
}
