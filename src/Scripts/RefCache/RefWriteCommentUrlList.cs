/*
 * Maps a string Id to a Url string, with rows held in writeCommentUrlList; GetRef looks one up by
 * Id.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefWriteCommentUrlList : RefBase
{
    public static Dictionary<string, RefWriteCommentUrlList> writeCommentUrlList = new Dictionary<string, RefWriteCommentUrlList>();

    // Autogen
    public string Id;
    public string Url;
    // Autogen

    public override string GetFirstKeyName()
    {
        return "Id";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //Autogen
        Id = GetString("Id");
        // The source column is named URL in upper case, unlike the field.
        Url = GetString("URL");
        //Autogen
    }

    /// <summary>
    /// A missing id is logged as an error and null is returned.
    /// </summary>
    public static RefWriteCommentUrlList GetRef(string _id)
    {
        RefWriteCommentUrlList item = null;
        writeCommentUrlList.TryGetValue(_id, out item);

        if (item == null)
        {
            Debug.LogError("error VersionFeatures key:" + _id);
        }

        return item;
    }

}
