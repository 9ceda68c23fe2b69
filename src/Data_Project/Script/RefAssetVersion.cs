/*
 * Stores one asset list row: path, version, priority, size, checksum and download flags, with Path
 * as the key column. The download URL and the install-package flag do not come from the table.
 * Callers set them with SetUrl and SetFromInstal, and IsDownloadedWWW uses that URL.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 资源列表的一行 (assetversion.txt, 见 GenAssetVersion)
/// </summary>
public class RefAssetVersion : RefBase
{
    public string Path;         //相对路径
    public int Version;         //版本, 0 为不使用
    public int Priority;        //优先级
    public int Size;            //容量kb
    public string Crc;          //CRC校验值
    public bool DelayDown;      //延后下载
    public bool Preload;        //已下载的也要预先载入

    private string url;
    private bool fromInstal;

    public override string GetFirstKeyName()
    {
        return "Path";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Path = GetString("Path");
        Version = GetInt("Version");
        Priority = GetInt("Priority");
        Size = GetInt("Size");
        Crc = GetString("Crc");
        DelayDown = GetBool("DelayDown");
        Preload = GetBool("Preload");
    }

    public string GetPath() { return Path; }

    public string GetUrl() { return url; }

    public void SetUrl(string _url) { url = _url; }

    public void SetFromInstal(bool _fromInstal) { fromInstal = _fromInstal; }

    public bool IsFromInstal() { return fromInstal; }

    /// <summary>
    /// A Version of 0 or below marks the row as not in use.
    /// </summary>
    public bool Enable() { return Version > 0; }

    public bool NeedPreload() { return Preload; }

    //这个版本是否已在缓存中
    public bool IsDownloadedWWW()
    {
        // Checks the cache for the URL given to SetUrl, so SetUrl must run before this for it to
        // look up this asset.
        return Caching.IsVersionCached(url, Version);
    }
}
