/*
 * Loads Unity objects out of asset bundles, either synchronously through LoadAsset or as a
 * coroutine through Co_LoadAsset. Both first resolve the bundle with GetAssetBundle. That method
 * tries the WWW cache of WWWDownloadUtilty first. Failing that, it reopens a bundle that
 * RefAssetVersionMgr lists as already downloaded and puts it back in that cache.
 */
using System;
using System.Collections;
using UnityEngine;

public class AssetBundleMgr : PluginSingleton<AssetBundleMgr>
{
    private AssetBundle GetAssetBundle(string shortUrl)
    {
        AssetBundle assetBundle = null;
        // The rewritten path is used for both the cache lookup and the version lookup below.
        shortUrl = WWWDownloadUtilty.ChangeResourcePath(shortUrl);
        WWW w = WWWDownloadUtilty.Instance.GetCachedWWW(shortUrl);
        if (w != null)
        {
            assetBundle = w.assetBundle;
        }

        if (null == assetBundle)
        {
            RefAssetVersion refAssetVersion = null;
            // assetVersions is keyed by each entry's GetPath(), so the path stored back into the
            // cache matches the key just looked up; entries not yet downloaded leave the result
            // null.
            if (RefAssetVersionMgr.Instance.assetVersions.TryGetValue(shortUrl, out refAssetVersion) && refAssetVersion.IsDownloadedWWW())
            {
                Debug.LogWarning("GetAssetBundle ReLoadCache shortUrl : " + shortUrl + " version:" + refAssetVersion.Version);
                // Unity's cache matches on URL and version number, so a version that differs from
                // the cached copy's is downloaded instead of reused.
                w = WWW.LoadFromCacheOrDownload(refAssetVersion.GetUrl(), refAssetVersion.Version);
                assetBundle = w.assetBundle;
                WWWDownloadUtilty.Instance.AddCachedWWW(refAssetVersion.GetPath(), w);
            }            
        }
        return assetBundle;
    }

    public T LoadAsset<T>(string _shortUrl, string _name, bool _logError = true,bool unload = false) where T : UnityEngine.Object
    {
        AssetBundle ab = GetAssetBundle(_shortUrl);
        if (null == ab)
        {
            return default(T);
        }
        T t = default(T);
        // Only an empty name selects the bundle's main asset; a null name goes to Load below.
        if (_name == string.Empty)
        {
            t = (ab.mainAsset as T);
            if (null == t)
            {
                if (_logError)
                {
                    Debug.LogError(string.Concat(new string[]
                    {
                        "Failed to load ",
                        _name,
                        " from ",
                        _shortUrl,
                        " 找不到这个资源了，找版本策划确认",
                        _name,
                        "资源是不是正常部署了"
                    }));
                }
            }
            return t;
        }
        // The result is null when the bundle has no asset of this name or the asset is not a T.
        t = (ab.Load(_name, typeof(T)) as T);
        return t;
    }

    /// <summary>
    /// Calls _onComplete exactly once on every path, with null when the bundle is missing, the name
    /// is empty or the loaded asset is not a T.
    /// </summary>
    public IEnumerator Co_LoadAsset<T>(Action<T> _onComplete, string _shortUrl, string _name, bool _logError = true,bool unload = false) where T : UnityEngine.Object
    {
        AssetBundle ab = GetAssetBundle(_shortUrl);
        if (null == ab)
        {
            _onComplete(default(T));
            yield break;
        }

        T asset = default(T);
        // Unlike LoadAsset, an empty name here does not fall back to the main asset; it logs an
        // error whatever _logError says and reports null.
        if (_name == string.Empty)
        {
            Debug.LogError(
                string.Concat(new string[]
                {
                    "Co_LoadAsset Failed to load name = '' from ",
                    _shortUrl,
                    " 找不到这个资源了，找版本策划确认",
                    _name,
                    "资源是不是正常部署了"
                }));
            _onComplete(asset);
            yield break;
        }

        AssetBundleRequest co = ab.LoadAsync(_name, typeof(T));
        // Suspends the coroutine until the asynchronous load has finished.
        yield return co;

        asset = (co.asset as T);

        _onComplete(asset);
        yield break;
    }
}
