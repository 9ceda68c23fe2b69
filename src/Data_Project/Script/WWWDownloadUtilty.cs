/*
 * Downloads files with Unity's WWW and keeps each successful result in memory under a short key,
 * so later requests for that key reuse it. AddDownload runs AddDownloadAndWait as a coroutine on
 * CoDelegator, which either reuses the cached WWW or downloads, reports progress, then calls back
 * with the WWW and a result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// WWW 下载: 按短路径缓存下载结果
/// </summary>
public class WWWDownloadUtilty
{
    public static WWWDownloadUtilty Instance = new WWWDownloadUtilty();
    public static bool nowDownLoad = false;

    private Dictionary<string, WWW> cachedWWW = new Dictionary<string, WWW>();

    public static string ChangeResourcePath(string _path)
    {
        return _path.Replace("\\", "/");
    }

    public IEnumerator AddDownloadAndWait(string _shortUrl, string _url, Action<WWW, EResult> _onComplete, Action<float> _onProcess = null, int _version = 0)
    {
        WWW www = GetCachedWWW(_shortUrl);
        if (www == null)
        {
            nowDownLoad = true;
            // A positive version goes through Unity's versioned disk cache, so a file already
            // cached at that version is not fetched again. Version 0 makes a plain request.
            www = _version > 0 ? WWW.LoadFromCacheOrDownload(_url, _version) : new WWW(_url);
            while (!www.isDone)
            {
                if (_onProcess != null)
                {
                    _onProcess(www.progress);
                }
                yield return null;
            }
            nowDownLoad = false;
            // A failed download is disposed and never cached, so the next request for the same
            // short URL downloads again.
            if (!string.IsNullOrEmpty(www.error))
            {
                Debug.LogError("WWWDownloadUtilty download fail:" + _url + " " + www.error);
                www.Dispose();
                _onComplete(null, EResult.Failed);
                yield break;
            }
            // The cache is filled only after a download succeeds, so a second request made while
            // the first is still running starts its own download.
            AddCachedWWW(_shortUrl, www);
        }
        // A cache hit skips the loop, so this final 1 is the only progress report it gets.
        if (_onProcess != null)
        {
            _onProcess(1f);
        }
        _onComplete(www, EResult.Success);
    }

    public void AddDownload(string _shortUrl, string _url, Action<WWW, EResult> _onComplete, Action<float> _onProcess = null, int _version = 0)
    {
        CoDelegator.Coroutine(AddDownloadAndWait(_shortUrl, _url, _onComplete, _onProcess, _version));
    }

    public void ClearByShortUrl(string _shortUrl)
    {
        WWW www;
        if (cachedWWW.TryGetValue(_shortUrl, out www))
        {
            www.Dispose();
            cachedWWW.Remove(_shortUrl);
        }
    }

    public WWW GetCachedWWW(string _shortUrl)
    {
        WWW www = null;
        cachedWWW.TryGetValue(_shortUrl, out www);
        return www;
    }

    public void AddCachedWWW(string _shortUrl, WWW _www)
    {
        cachedWWW[_shortUrl] = _www;
    }
}
