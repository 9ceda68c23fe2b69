/*
 * Reads chat channel rows into refWorldChannel by ID. Each row keeps a channel name that GetName
 * passes to the language lookup.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 世界聊天频道
/// </summary>
public class RefWorldChannel : RefBase
{
    // Autogen
    public int ID;
    public string channelName;
    // Autogen
    public static Dictionary<int, RefWorldChannel> refWorldChannel = new Dictionary<int, RefWorldChannel>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //Autogen
        ID = GetInt("ID");
        // The column is ChannelName, while the field is channelName.
        channelName =  GetString("ChannelName");
        //Autogen
    }

    public static RefWorldChannel GetRefWorldChannel(int _id)
    {
        RefWorldChannel ret = null;
        // A missing id is logged and null is returned.
        if (!refWorldChannel.TryGetValue(_id, out ret))
        {
            Debug.LogError("策划哥哥们,没有配置装备ID：" + _id);
        }

        return ret;
    }

    /// <summary>
    /// Uses the stored name as the key for GameMessage.GetLang, so the cell holds a text key.
    /// </summary>
    public string GetName()
    {
        return GameMessage.GetLang(channelName);
    }
}
