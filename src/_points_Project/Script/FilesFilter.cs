/*
 * Deletes localized variants from a folder so that only one language remains, chosen by Index into
 * the lanuage code list. Each file's language tag is the two characters starting ten characters
 * before the end of its name. Every name in the folder must therefore be at least ten characters
 * long (thirteen for the last pass), or Substring throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[ExecuteInEditMode]
public class FilesFilter : PluginSingleton<FilesFilter>
{
    /// <summary>
    /// Entry 0 is the default, which DeleteNation refuses to remove.
    /// </summary>
    public List<string> lanuage;

    private string rootPath;

    /// <summary>
    /// Index into lanuage selecting the language Filter keeps; it must be in range.
    /// </summary>
    private int index;

    private string nation;

    public string RootPath
    {
        get
        {
            return this.rootPath;
        }
        set
        {
            this.rootPath = value;
        }
    }

    public int Index
    {
        get
        {
            return this.index;
        }
        set
        {
            this.index = value;
        }
    }

    public string Nation
    {
        get
        {
            return this.nation;
        }
        set
        {
            this.nation = value;
        }
    }

    public FilesFilter()
    {
        List<string> languages = new List<string>();
        languages.Add("Master");
        languages.Add("EN");
        languages.Add("JP");
        languages.Add("KR");
        languages.Add("EA");
        languages.Add("KO");
        languages.Add("HK");
        languages.Add("RU");
        languages.Add("AB");
        languages.Add("TR");
        this.lanuage = languages;
        this.rootPath = string.Empty;
    }

    public void AddNation(string _nation)
    {
        if (!this.lanuage.Contains(_nation))
        {
            this.lanuage.Add(_nation);
        }
    }

    public void DeleteNation(string _nation)
    {
        if (this.lanuage.IndexOf(_nation) == 0)
        {
            Debug.Log(string.Format("{0}是默认设置，您无法删除！", _nation));
            return;
        }
        if (this.lanuage.Contains(_nation))
        {
            this.lanuage.Remove(_nation);
        }
    }

    public void Filter(string _filePath)
    {
        // For Master, every file tagged with any listed code is deleted, leaving only untagged
        // files; a name like "a_EN.unity3d" has the tag "EN".
        if (this.lanuage[this.index] == "Master")
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(_filePath);
            FileInfo[] files = directoryInfo.GetFiles();
            FileInfo[] array = files;
            for (int i = 0; i < array.Length; i++)
            {
                FileInfo fileInfo = array[i];
                string item = fileInfo.Name.Substring(fileInfo.Name.Length - 10, 2);
                if (this.lanuage.Contains(item))
                {
                    fileInfo.Delete();
                }
            }
        }
        else
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(_filePath);
            FileInfo[] files = directoryInfo.GetFiles();
            FileInfo[] array = files;
            for (int i = 0; i < array.Length; i++)
            {
                FileInfo fileInfo = array[i];
                string text = fileInfo.Name.Substring(fileInfo.Name.Length - 10, 2);
                // The first pass drops files tagged with any other listed language; files tagged
                // with the selected one, or with unlisted tags, stay.
                if (this.lanuage.Contains(text) && this.lanuage.IndexOf(text) != this.index)
                {
                    fileInfo.Delete();
                }
            }
            // The second pass lists the folder again and, for each selected-language file, deletes
            // the untagged file of the same name: with EN selected, "a_EN.unity3d" removes
            // "a.unity3d". Replace strips every "_EN" in the name, not only the tag.
            List<string> list = new List<string>();
            DirectoryInfo directoryInfo2 = new DirectoryInfo(_filePath);
            FileInfo[] files2 = directoryInfo2.GetFiles();
            FileInfo[] array2 = files2;
            for (int i = 0; i < array2.Length; i++)
            {
                FileInfo fileInfo = array2[i];
                string text2 = fileInfo.Name.Substring(fileInfo.Name.Length - 10, 2);
                if (this.lanuage[this.index] == text2)
                {
                    list.Add(fileInfo.Name.Replace("_" + text2, string.Empty));
                }
            }
            FileInfo[] array3 = files2;
            for (int i = 0; i < array3.Length; i++)
            {
                FileInfo fileInfo = array3[i];
                if (list.Contains(fileInfo.Name))
                {
                    fileInfo.Delete();
                }
            }
            // The third pass deletes files whose tag slot holds "_1", e.g. "b_1.unity3d".
            DirectoryInfo directoryInfo3 = new DirectoryInfo(_filePath);
            FileInfo[] files3 = directoryInfo3.GetFiles();
            FileInfo[] array4 = files3;
            for (int i = 0; i < array4.Length; i++)
            {
                FileInfo fileInfo = array4[i];
                string text3 = fileInfo.Name.Substring(fileInfo.Name.Length - 10, 2);
                if (text3 == "_1")
                {
                    fileInfo.Delete();
                }
            }
            // The fourth pass reuses the third listing and deletes names ending in "_1_" plus the
            // selected code and eight more characters, e.g. "c_1_EN.unity3d" when EN is selected.
            FileInfo[] array5 = files3;
            for (int i = 0; i < array5.Length; i++)
            {
                FileInfo fileInfo = array5[i];
                string text4 = fileInfo.Name.Substring(fileInfo.Name.Length - 13, 5);
                if (text4 == "_1_" + this.lanuage[this.index])
                {
                    fileInfo.Delete();
                }
            }
        }
    }
}
