/*
 * Gathers static helpers shared by the game: a clock string, memory release, a reflection-based
 * object dump for logs, and byte-size formatting. It also covers recursive file and directory
 * listing, network reachability checks, and model hierarchy searches for bones and a run effect
 * node, plus layer assignment. DefineUtily gives fixed platform answers. No helper keeps state
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class CommTime
{
    public static string GetNowTimeString()
    {
        // Local time in 24-hour form, for example 14:05:09.
        return DateTime.Now.ToString("HH:mm:ss");
    }
}

public class CommonUtility
{
    public static void ReleaseMem()
    {
        Debug.LogWarning("ReleaseMem");
        // UnloadUnusedAssets starts an asynchronous operation, and GC.Collect runs without waiting
        // for it to finish.
        Resources.UnloadUnusedAssets();
        GC.Collect();
    }

	public static string GetInfoPropertys(object objInfo, System.Text.StringBuilder strB = null)
	{
        // Encrypted data objects are never reflected; the fixed text "make_C1099_EncryptedData" is
        // returned instead.
        if(objInfo is ixvetec.C_EncryptedData.data) return "make_C1099_EncryptedData";
        try
        {
            // All recursive calls append into the same builder, and the strings they return are
            // ignored; only the outermost return is used.
            if(strB == null)
                strB = new System.Text.StringBuilder();
            // A null object adds nothing, and the call returns the builder's current text.
            if(objInfo == null)
                return strB.ToString();

            Type tInfo = objInfo.GetType();
            // Any generic type is treated as a collection. If it implements ICollection, its Count
            // and each item are written without surrounding brackets; otherwise only "NULL" is
            // written.
            if(tInfo.IsGenericType)
            {
                System.Collections.ICollection collect = objInfo as System.Collections.ICollection;
                if(collect != null)
                {
                    strB.AppendFormat("size:{0}", collect.Count);
                    foreach(var item in collect)
                    {
                        GetInfoPropertys(item, strB);
                    }
                }
                else
                {
                    strB.Append("NULL");
                }
                return strB.ToString();
            }

            strB.AppendFormat("[");
            // Value types and strings print as "[value]" and end the recursion.
            if(tInfo.IsValueType || objInfo is string)
            {

                strB.AppendFormat("{0}]", objInfo);
                return strB.ToString();
            }

            PropertyInfo[] propseArray = tInfo.GetProperties();
            foreach(var propse in propseArray)
            {
                string name = propse.Name;
                string type = propse.PropertyType.Name;
                object value = propse.GetValue(objInfo, null);
                // Value types, and types whose name starts with "String", print as "Name: value,
                // ". Every other property is written as "(Type)Name:[...]" by recursing. For an
                // object with int Level 3 and string Name "a", the output is "[Level: 3, Name: a,
                // ], " plus a newline, with properties in the order reflection lists them.
                if(propse.PropertyType.IsValueType || propse.PropertyType.Name.StartsWith("String"))
                {
                    string valueStr = value != null ? value.ToString() : "NULL";
                    strB.AppendFormat("{0}: {1}, ", name, valueStr);
                }
                else
                {
                    strB.AppendFormat("({0}){1}:[",type, name);
                    GetInfoPropertys(value, strB);
                    strB.Append("]");
                }
            }
            strB.AppendLine("], ");
			return strB.ToString();
        }
        catch(Exception e)
		{
            // Any reflection error, such as a throwing getter, discards everything built so far
            // and yields an empty string.
            Debug.LogError(e.Message);
            return string.Empty;
		}

	}

    /// <summary>
    /// Returns the size value of an object or file
    /// </summary>
    public static string CountSize(long Size)
    {
        string m_strSize = String.Empty;
        long FactSize = 0;
        FactSize = Size;   //原始容量
        // Picks the unit by range and rounds with F0, but appends no unit, so the caller must know
        // which range applied. For example, 1536 gives 1.5, which prints "2" (KB), and 5,000,000
        // gives about 4.77, which prints "5" (MB).
        if (FactSize < 1024.00)
            m_strSize = FactSize.ToString("F0");
        else if (FactSize >= 1024.00 && FactSize < 1048576)
        {
            double tmpSize = FactSize / 1024.00;
            m_strSize = tmpSize.ToString("F0");
        }
        else if (FactSize >= 1048576 && FactSize < 1073741824)
        {
            double tmpSize = FactSize / 1024.00 / 1024.00;
            m_strSize = tmpSize.ToString("F0");
        }
        else if (FactSize >= 1073741824)
        {
            m_strSize = (FactSize / 1024.00 / 1024.00 / 1024.00).ToString("F0");
        }
        return m_strSize;
    }

    public static List<string> GetFileList(string strDir, string strFilePattern, bool bIsRecursive)
    {
        var arrDirs = new List<string>();
        var arrFiles = new List<string>();
        GetFileList(strDir, strFilePattern, arrDirs, arrFiles, bIsRecursive);
        return arrFiles;
    }

    public static void GetFileList(string strDir, string strFilePattern, List<string> arrDirs, List<string> arrFiles, bool bIsRecursive)
    {
        if (string.IsNullOrEmpty(strDir)) return;
        try
        {
            // Both lookups run before anything is added, so an exception from either leaves this
            // directory contributing nothing. The empty catch stops the error inside that call, so
            // sibling directories are still scanned.
            string[] files = Directory.GetFiles(strDir, strFilePattern);
            string[] dirs = Directory.GetDirectories(strDir);

            foreach (string file in files) arrFiles.Add(file);
            foreach (string dir in dirs) arrDirs.Add(dir);

            // Recursion is depth-first and appends into the same two output lists.
            if (bIsRecursive && dirs.Length > 0)
            {
                foreach (string dir in dirs)
                    GetFileList(dir, strFilePattern, arrDirs, arrFiles, bIsRecursive);
            }
        }
        catch { }
    }

    public static string GetNetTypeName()
    {
        if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            return "Local";
        }
        else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
        {
            return "Carrier";
        }
        else
        {
            return "None";
        }
    }

    public static bool IsWellNetwork()
    {
        // Only local-area reachability (Wi-Fi or cable) counts; carrier data returns false.
        return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    ///////////////////////////////////////// 角色模型相关

    public static Transform GetBone(GameObject model, string modelName)
    {
        // Tries the child paths <modelName>/Bip01, Bip001, Bip002 and Bone001 in that order and
        // returns the first one found. If none exists, it logs an error and returns null.
        Transform bip = model.transform.Find(modelName + "/Bip01");
        if (bip == null)
            bip = model.transform.Find(modelName + "/Bip001");
        if (bip == null)
            bip = model.transform.Find(modelName + "/Bip002");
        if (bip == null)
            bip = model.transform.Find(modelName + "/Bone001");
        if (bip == null)
            Debug.LogError("找不到骨骼:" + modelName);
        return bip;
    }

    //查找角色的移动特效节点
    public static Transform GetRunEffect(GameObject model)
    {
        // The node found is deactivated before it is returned, so callers receive it hidden.
        Transform runEffectTransform = FindRunEffect(model.transform);
        if (runEffectTransform != null)
        {
            runEffectTransform.gameObject.SetActive(false);
        }

        return runEffectTransform;
    }

    public static Transform FindRunEffect(Transform t)
    {
        var childCnt = t.childCount;
        Transform result;

        for (int i = 0; i < childCnt; i++)
        {
            // The search looks among the children of each child, so a node named RunEffect
            // directly under the starting transform is not matched. Each child's direct children
            // are checked before the search descends into that child.
            result = t.GetChild(i).FindChild("RunEffect");
            if (result != null)
            {
                return result;
            }

            result = FindRunEffect(t.GetChild(i));
            if (result != null)
            {
                return result;
            }
        }

        return null;
    }

    public static void SetLayer(GameObject go, int layer)
    {
        // Applies the layer to the object and, recursively, to every descendant.
        go.layer = layer;

        var tf = go.transform;
        var childCnt = tf.childCount;
        for (var i = 0; i < childCnt; i++)
        {
            var child = tf.GetChild(i);
            SetLayer(child.gameObject, layer);
        }
    }
}

public class DefineUtily
{
    public static bool IsMobile()
    {
        // Each DefineUtily answer is fixed: IsMobile and IsANDROID return true, IsEditor and
        // IsIPHONE return false, and GetPlatformName returns "android".
        bool result = false;

        result = true;

        return result;
    }

    /// <summary>
    /// Unity3D Editor
    /// </summary>
    /// <returns></returns>
    public static bool IsEditor()
    {
        bool result = false;

        return result;
    }

    public static bool IsIPHONE()
    {
        bool result = false;

        return result;

    }

    public static bool IsANDROID()
    {
        bool result = false;

        result = true;

        return result;
    }

    public static string GetPlatformName()
    {
        string result = "pc";

        result = "android";

        return result;
    }
}
