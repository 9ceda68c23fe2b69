/*
 * Builds the table of asset bundle versions the game loads from, merging a version list packaged
 * with the app with one fetched from a CDN. WaitInit starts the chain and polls Inited each frame.
 * InitInstal fills the packaged set, then InitRemoteVersionInfo downloads the remote list and
 * merges it through ReAdd, moving through the CDN hosts parsed from DebugAsset.Asset_Url when a
 * step fails. After each merge, entries are regrouped by priority into priorityVersions so callers
 * can fetch one priority band at a time. A memory figure read from the platform SDK picks between
 * the android and androidnd resource folders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class RefAssetVersionMgr : PluginSingleton<RefAssetVersionMgr>
{
    /// <summary>
    /// Merged view keyed by each entry's GetPath(); AssetBundleMgr looks bundles up here.
    /// </summary>
    public Dictionary<string, RefAssetVersion> assetVersions = new Dictionary<string, RefAssetVersion>();

    /// <summary>
    /// Entries from the packaged version file, with URLs under the install path; ReAdd restarts
    /// from this set on every merge.
    /// </summary>
    public Dictionary<string, RefAssetVersion> instalAssetVersions = new Dictionary<string, RefAssetVersion>();

    /// <summary>
    /// Maps each priority number to its path-keyed entries; RefreshAssetVersionByPriority rebuilds
    /// it from assetVersions.
    /// </summary>
    public Dictionary<int, Dictionary<string, RefAssetVersion>> priorityVersions = new Dictionary<int, Dictionary<string, RefAssetVersion>>();

    public int MaxPriority;

    public bool Inited;

    /// <summary>
    /// Position in _cdnList used by GetRemoteBasePath and advanced by SetNextCdn.
    /// </summary>
    private int _cdnIndex;

    /// <summary>
    /// Set when SetNextCdn wraps around; nothing in this class clears it, so once every host has
    /// failed, later failures go straight to the retry prompt.
    /// </summary>
    private bool _isUsedAllCdn;

    private List<string> _cdnList = new List<string>();

    /// <summary>
    /// 1000 means the value has not been read yet; GetPlatFormName and IsLow both fill it lazily.
    /// </summary>
    private static int ramMB = 1000;

    /// <summary>
    /// Splits on "||" and trims each piece, so "a || b" gives "a" and "b". A separator found right
    /// where a piece starts ends the scan: "a||||b" yields only "a", and a string beginning with
    /// "||" yields nothing. Input without separators yields one entry.
    /// </summary>
    private void GetCdnList(string cdnStrings)
    {
        int start = 0;
        int value = 0;
        int index;

        while (true)
        {
            index = cdnStrings.IndexOf("||", start);
            if (index == value)
            {
                break;
            }
            string str;
            if (index != -1)
            {
                str = cdnStrings.Substring(value, index - value);
            }
            else
            {
                str = cdnStrings.Substring(value, cdnStrings.Length - value);
                str = str.Trim();
                _cdnList.Add(str);
                break;
            }
            str = str.Trim();
            _cdnList.Add(str);
            // Skips the two separator characters.
            index = index + 2;
            start = index;
            value = index;
        }
    }

    public static string GetPlatFormName()
    {
        string platFormName = string.Empty;

        platFormName = "android";
        if (PluginSingleton<VersionMgr>.Instance.useNDResource)
        {            
            string maxRamStr = string.Empty;
            // An empty SDK value leaves ramMB at 1000, so the SDK is asked again on the next call;
            // a value that fails to parse leaves ramMB at 0, which counts as low memory.
            if (ramMB == 1000)
            {
                maxRamStr = PluginSingleton<ThirdPlatformMgr>.Instance.getSDKConfig("22");
                Debug.Log("--------------maxRam" + maxRamStr);
                if (!string.IsNullOrEmpty(maxRamStr))
                {
                    if (!int.TryParse(maxRamStr, out ramMB))
                    {
                        Debug.LogError("获取当前最大内存失败");
                    }
                }
            }

            // A value of 800 or less selects androidnd, but only when useNDResource is on; every
            // other case gives android.
            if (ramMB <= 800)
            {
                platFormName = "androidnd";
            }
        }

        return platFormName;
    }

    public bool IsLow()
    {
        if (ramMB == 1000)
        {
            string maxRamStr = PluginSingleton<ThirdPlatformMgr>.Instance.getSDKConfig("22");
            Debug.Log("--------------maxRam" + maxRamStr);
            if (!string.IsNullOrEmpty(maxRamStr))
            {
                if (!int.TryParse(maxRamStr, out ramMB))
                {
                    Debug.LogError("获取当前最大内存失败");
                }
            }
        }
        // Unlike GetPlatFormName, this ignores useNDResource, and it also reports low when
        // QualitySetting does not report high hardware.
        if (ramMB <= 800)
        {
            return true;
        }
        if (!QualitySetting.Instance.IsHighHardware())
        {
            return true;
        }

        return false;
    }

    public string GetRemoteBasePath()
    {
        if (_cdnList.Count == 0)
        {
            GetCdnList(DebugAsset.Asset_Url);
        }
        // The platform folder is appended to the current host, e.g. host "h/" on a low-memory
        // device with useNDResource gives "h/androidnd/".
        string result = _cdnList[_cdnIndex] + GetPlatFormName() + "/";

        return result;
    }

    public void SetNextCdn()
    {
        // Wraps to the first host once the last has been tried, marking that all hosts were used.
        _cdnIndex++;
        if(_cdnIndex >= _cdnList.Count)
        {
            _cdnIndex = 0;
            _isUsedAllCdn = true;
        }
    }
    
    public string GetInstallAssetPath()
    {
        RuntimePlatform platform = Application.platform;
        if(platform == RuntimePlatform.Android)
        {
            return Application.streamingAssetsPath + "/InstallAssetBundle/" + GetPlatFormName() + "/";
        }

        return "file://" + Application.streamingAssetsPath + "/InstallAssetBundle/" + GetPlatFormName() + "/";
    }

    public IEnumerator WaitInit(bool force = false)
    {
        Debug.LogWarning(CommTime.GetNowTimeString() + " RefAssetVersionMgr WaitInit");
        Inited = false;
        bool exist = true;
        // On Android the packaged file is not checked with File.Exists, and exist stays true.
        if (Application.platform == RuntimePlatform.Android)
        {

        }
        else
        {
            exist = File.Exists(GetInstallAssetPath().Substring("file://".Length) + "assetversion.txt");
        }
        if (DebugAsset.Use_InstalAsset && exist)
        {
            string localData = GetInstallAssetPath() + "assetversion.txt";
            // Remote loading is chained after the packaged file finishes, whether it succeeded or
            // not, so packaged entries are in place before ReAdd merges over them.
            CoDelegator.Coroutine(WWWDownloadUtilty.Instance.AddDownloadAndWait("assetversion.txt", localData, delegate(WWW _www, EResult _result)
            {
                if (_result == EResult.Success && _www != null)
                {
                    string info = _www.text;
                    InitInstal(info);
                }
                else
                {
                    Debug.LogError("Use_InstalAsset， 版本文件 加载失败");
                }
                WWWDownloadUtilty.Instance.ClearByShortUrl("assetversion.txt");
                CoDelegator.Coroutine(InitRemoteVersionInfo());
            }));
        }
        else
        {
            Debug.LogWarning("Not Use_InstalAsset");
            CoDelegator.Coroutine(InitRemoteVersionInfo());
        }
        // Inited is reset above and set only by InitRemoteVersionInfo, so this loop runs until a
        // remote path succeeds or downloading is turned off.
        while (!Inited)
        {
            yield return null;
        }

        Debug.LogWarning(CommTime.GetNowTimeString() + " RefAssetVersionMgr WaitInit Inited");
    }

    private IEnumerator InitRemoteVersionInfo()
    {
        // Yields a frame first, so retries scheduled from the download callback begin on a later
        // frame.
        yield return null;
        Debug.LogWarning(CommTime.GetNowTimeString() + " InitRemoteVersionInfo Start");

        if(!DebugAsset.Use_DownloadAsset)
        {
            Debug.LogWarning("Not Use_DownloadAsset");
            Inited = true;
            yield break;
        }

        // When VersionMgr already matched versions with the server, its copy of the list is merged
        // instead of downloading, and ReAdd's result is not checked on this path.
        if (PluginSingleton<VersionMgr>.Instance.assetVersionSuccess)
        {
            Debug.LogWarning("服务端和本地资源版本号完全匹配.");
            ReAdd(PluginSingleton<VersionMgr>.Instance.serverAssetVersion);
            Inited = true;
            yield break;
        }
        string cdnUrl;
        // A nonzero assetBundleTxtVersion selects a numbered file, e.g. 7 gives
        // assetversion_7.txt.
        if(PluginSingleton<VersionMgr>.Instance.assetBundleTxtVersion == 0)
        {
            cdnUrl = GetRemoteBasePath() + "assetversion.txt";
        }
        else
        {
            cdnUrl = GetRemoteBasePath() + "assetversion_" + PluginSingleton<VersionMgr>.Instance.assetBundleTxtVersion + ".txt";
        }
        
        yield return CoDelegator.Coroutine(WWWDownloadUtilty.Instance.AddDownloadAndWait("assetversion.txt", cdnUrl, delegate(WWW _www, EResult _result)
        {
            // The message shown later tells a failed download ($resTxtfail) apart from a list that
            // ReAdd rejected ($resfail).
            string error = "$resTxtfail";
            if (_result == EResult.Success && _www != null)
            {
                error = "$resfail";
                string info = _www.text;

                if (ReAdd(info))
                {
                    Inited = true;
                    WWWDownloadUtilty.Instance.ClearByShortUrl("assetversion.txt");
                    Debug.LogWarning(CommTime.GetNowTimeString() + " InitRemoteVersionInfo End");
                    return;
                }
                
            }
            // Any failure moves to the next host first, so GetRemoteBasePath in the log below
            // already names that next host.
            SetNextCdn();
            if(!_isUsedAllCdn)
            {
                Debug.LogError(cdnUrl + "失败启动备份cdn" + GetRemoteBasePath() + "下载尝试");
                CoDelegator.Coroutine(InitRemoteVersionInfo());
            }
            else
            {
                Debug.LogError(cdnUrl+ "失败已尝所有备选cdn");
                // After every host has failed, the user is asked to retry, and the retry restarts
                // from the current host.
                Session.ShowTooltip2.Invoke(GameMessage.GetLang(error),string.Empty, "$retry", null, delegate()
                {
                    CoDelegator.Coroutine(InitRemoteVersionInfo());
                }, false);
            }
            WWWDownloadUtilty.Instance.ClearByShortUrl("assetversion.txt");
            
        }));
    }

    private void InitInstal(string assetInfo)
    {
        Debug.LogWarning("RefAssetVersionMgr InitInstal");
        if (assetInfo == null || string.Empty.Equals(assetInfo))
        {
            Debug.LogError("RefAssetVersionMgr Init Failed");
            return;
        }
        // Packaged entries get URLs under the install path and are marked as packaged, then they
        // become the whole of assetVersions.
        instalAssetVersions.Clear();
        Dictionary<string, Dictionary<string, string>> table = D2TableMgr.LoadTableByText("RefAssetVersion", assetInfo, 2, 3);
        D2TableMgr.LoadByTable<string, RefAssetVersion>(instalAssetVersions, table);
        string installUrlHead = GetInstallAssetPath();
        foreach (string key in instalAssetVersions.Keys)
        {
            RefAssetVersion refAssetVersion = instalAssetVersions[key];
            refAssetVersion.SetUrl(installUrlHead + refAssetVersion.GetPath());
            refAssetVersion.SetFromInstal(true);
        }
        InitByInstal();
        RefreshAssetVersionByPriority();

        Debug.Log(String.Format("After InitInstal, cnt: {0}, maxPriority: {1}", assetVersions.Count, MaxPriority));
    }

    private void InitByInstal()
    {
        MaxPriority = 0;
        // Resets assetVersions to exactly the packaged entries; Add throws if two packaged entries
        // share a path.
        assetVersions.Clear();

        foreach (string key in instalAssetVersions.Keys)
        {
            RefAssetVersion refAssetVersion = instalAssetVersions[key];
            assetVersions.Add(refAssetVersion.GetPath(), refAssetVersion);
        }
    }

    private bool ReAdd(string assetInfo)
    {
        Debug.LogWarning("RefAssetVersionMgr ReAdd");
        // An empty list counts as success and leaves assetVersions untouched.
        if (assetInfo == null || string.Empty.Equals(assetInfo))
        {
            Debug.LogError("RefAssetVersionMgr Add Failed");
            return true;
        }
        Dictionary<string, Dictionary<string, string>> table = D2TableMgr.LoadTableByText("RefAssetVersion", assetInfo, 2, 3);
        Dictionary<string, RefAssetVersion> addAssetVersions = new Dictionary<string, RefAssetVersion>();
        D2TableMgr.LoadByTable<string, RefAssetVersion>(addAssetVersions, table);
        // Merging starts from the packaged set each time, so repeated calls do not stack remote
        // entries from earlier attempts.
        InitByInstal();
        string urlHead = GetRemoteBasePath();
        foreach (string key in addAssetVersions.Keys)
        {
            RefAssetVersion refAssetVersion = addAssetVersions[key];
            refAssetVersion.SetUrl(urlHead + refAssetVersion.GetPath());
            RefAssetVersion sourceAsset = null;

            // A higher remote version replaces the packaged entry, an equal one keeps it, and a
            // lower one keeps it and logs an error: with packaged v3, remote v5 wins, while remote
            // v2 leaves v3 in place.
            if (assetVersions.TryGetValue(refAssetVersion.GetPath(), out sourceAsset))
            {
                //只有新版本才会覆盖旧版本
                if(refAssetVersion.Version > sourceAsset.Version)
                {
                    assetVersions[refAssetVersion.GetPath()] = refAssetVersion;
                }
                if (refAssetVersion.Version < sourceAsset.Version)
                {
                    Debug.LogError(refAssetVersion.GetPath() + "版本号：" + refAssetVersion.Version + "不符要求:" + sourceAsset.Version);
                }
            }
            else
            {
                assetVersions.Add(refAssetVersion.GetPath(), refAssetVersion);
            }
        }

        // Every entry in VersionMgr.needUpdateList must now be present at its required version or
        // higher; otherwise false is returned with assetVersions already merged and
        // priorityVersions not yet rebuilt.
        for (int index = 0; index < PluginSingleton<VersionMgr>.Instance.needUpdateList.Count; index++)
        {
            RefAssetVersion ra = PluginSingleton<VersionMgr>.Instance.needUpdateList[index];
            RefAssetVersion r = null;

            if (assetVersions.TryGetValue(ra.GetPath(), out r))
            {
                if (r.Version < ra.Version)
                {
                    Debug.LogError(r.GetPath() + "当前需要" + ra.Version);
                    return false;
                }
            }
            else
            {
                Debug.LogError(ra.GetUrl() + "取不到需要的文件：" + ra.GetPath());
                return false;
            }
        }

        RefreshAssetVersionByPriority();

        Debug.Log(String.Format("RefAssetVersionMgr, cnt: {0}, maxPriority: {1}", assetVersions.Count, MaxPriority));
        return true;
    }

    private void RefreshAssetVersionByPriority()
    {
        // Groups assetVersions by Priority and records the largest; because MaxPriority starts at
        // 0, it stays 0 when no priority is positive.
        MaxPriority = 0;
        priorityVersions.Clear();
        foreach (RefAssetVersion refAssetVersion in assetVersions.Values)
        {
            Dictionary<string, RefAssetVersion> dic = null;
            if(!priorityVersions.TryGetValue(refAssetVersion.Priority, out dic))
            {
                dic = new Dictionary<string, RefAssetVersion>();
                priorityVersions.Add(refAssetVersion.Priority, dic);
            }
            if(!dic.ContainsKey(refAssetVersion.GetPath()))
            {
                dic.Add(refAssetVersion.GetPath(), refAssetVersion);
            }

            if(refAssetVersion.Priority > MaxPriority)
            {
                MaxPriority = refAssetVersion.Priority;
            }
        }
    }

    public List<RefAssetVersion> FilterToPriority(int cur)
    {
        List<RefAssetVersion> list = new List<RefAssetVersion>();
        // Collects bands 1 through cur inclusive, e.g. cur 3 returns bands 1, 2 and 3; entries
        // with priority 0 or below are never included, and a cur below 1 gives an empty list.
        for (int index = 1; index <= cur; index++ )
        {
            Dictionary<string, RefAssetVersion> dic = null;
            if(priorityVersions.TryGetValue(index, out dic))
            {
                list.AddRange(dic.Values);
            }
        }
        return list;
    }

    public List<RefAssetVersion> GetPriorityList(int cur)
    {
        List<RefAssetVersion> list = new List<RefAssetVersion>();
        Dictionary<string, RefAssetVersion> dic = null;
        // Returns a single band, or an empty list if no entry has that priority.
        if (priorityVersions.TryGetValue(cur, out dic))
        {
            list.AddRange(dic.Values);
        }
        return list;
    }
}
