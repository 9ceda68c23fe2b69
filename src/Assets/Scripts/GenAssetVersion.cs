/*
 * Builds a tab-separated asset version list for each immediate subdirectory of the given path and
 * writes it there as assetversion.txt. Each row lists one .unity3d file found under that
 * subdirectory: relative path, version 1, priority 1, size in KB and a CRC16 string.
 */
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// 资源列表生成
/// </summary>
public class GenAssetVersion
{
    private static string title = "相对路径\t版本\t优先级\t容量kb\tCRC校验值\r\nPath\tVersion\tPriority\tSize\tCrc";

    public static void GenAll(string path)
    {
        // Only subdirectories are listed, so .unity3d files placed directly in path get no list.
        var allDirectory = Directory.GetDirectories(path);
        foreach (var dir in allDirectory)
        {
            var text = Gen(dir);
            LocalSave.SaveFile(Path.Combine(dir, "assetversion.txt"), text);
        }
    }

    public static string Gen(string path)
    {
        var content = title;
        // Forward slashes keep the later removal of the path prefix consistent with the normalized
        // file names.
        path = path.Replace("\\", "/");
        Debug.Log("GenAssetVersion: path: " + path);
        var allFiles = CommonUtility.GetFileList(path, "*.unity3d", true);
        foreach (var curPath in allFiles)
        {
            var fileName = curPath.Replace("\\", "/");
            Debug.Log("findFile: " + fileName);
            var bytes = LocalSave.GetFileByBytes(fileName);
            var str = CRC.CRC16Str(bytes);
            // Rounds up: 1500 bytes gives (1500 + 1023)/1024 = 2 KB, and an empty file gives 0.
            var needkb = (bytes.Length + 1023) / 1024;
            content += string.Format("\r\n{0}\t{1}\t{2}\t{3}\t{4}", fileName.Replace(path + "/", string.Empty), 1, 1, needkb, str);
        }
        return content;
    }
}
