/*
 * Caches NGUI atlases by name, loading missing ones through LocalAssetMgr, and finds which cached
 * atlas holds a given sprite.
 */
using System.Collections.Generic;
using UnityEngine;

public class AtlasMgr : PluginSingleton<AtlasMgr>
{
    public Dictionary<string, UIAtlas> atlasTable = new Dictionary<string, UIAtlas>();

    public UIAtlas GetAtlas(string _name, string _icon)
    {
        UIAtlas uIAtlas = null;
        if (!this.atlasTable.TryGetValue(_name, out uIAtlas))
        {
            uIAtlas = PluginSingleton<LocalAssetMgr>.Instance.Load_UIAsset<UIAtlas>(_name + ".prefab");
            // The fallback atlas is cached under the requested name, even when it is null itself,
            // so the error is logged only on the first request.
            if (uIAtlas == null)
            {
                uIAtlas = Resources.Load<UIAtlas>("game/ui/atlases");
                UnityEngine.Debug.LogError("图集：" + _name + "不存在。IconId：" + _icon);
            }
            this.atlasTable.Add(_name, uIAtlas);
        }
        return uIAtlas;
    }

    public UIAtlas GetAtlasFromSpriteName(string _spriteName)
    {
        // Returns the first atlas holding the sprite in dictionary enumeration order, skipping
        // null or destroyed entries, or null if none has it.
        using (Dictionary<string, UIAtlas>.ValueCollection.Enumerator enumerator = this.atlasTable.Values.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                UIAtlas current = enumerator.Current;
                if (!(current == null))
                {
                    if (current.GetSprite(_spriteName) != null)
                    {
                        return current;
                    }
                }
            }
        }
        return null;
    }

    public void AddAtlas(UIAtlas _atlas)
    {
        if (_atlas == null)
        {
            return;
        }
        // An atlas whose name is already cached is ignored and does not replace the entry.
        if (!this.atlasTable.ContainsKey(_atlas.name))
        {
            this.atlasTable.Add(_atlas.name, _atlas);
            return;
        }
    }
}
