/*
 * Holds one task row keyed by ID: condition, task kind, icon, prize, sort order and three integer
 * argument lists. CompleteTitle and Description store language keys, which the two getters resolve
 * to display text.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefTaskInfo : RefBase
{
    public int ID;
    public int Condition;
    public TaskInfo TaskName;
    public string Icon;
    public int PrizeID;
    public string CompleteTitle;
    public string Description;
    public List<int> ArgsList;
    public List<int> SecondArgsList;
    public List<int> AdditionArgsList; //额外
    public int SortID; 

    public static Dictionary<int, RefTaskInfo> taskInfo = new Dictionary<int, RefTaskInfo>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Condition = GetInt("Condition");
        TaskName = (TaskInfo)(int)GetEnum("TaskName", typeof(TaskInfo));
        Icon = GetString("Icon");
        PrizeID = GetInt("PrizeID");
        CompleteTitle = GetString("CompleteTitle");
        Description = GetString("Description");
        ArgsList = GetList<int>("ArgsList", typeof(int));
        SecondArgsList = GetList<int>("SecondArgsList", typeof(int));
        AdditionArgsList = GetList<int>("AdditionArgsList", typeof(int));
        SortID = GetInt("SortID");
    }

    public static RefTaskInfo GetRef(int _id)
    {
        RefTaskInfo refData = null;
        taskInfo.TryGetValue(_id, out refData);
        // ID 0 returns null without logging, while any other missing ID logs an error.
        if (refData == null && _id != 0)
        {
            Debug.LogError("RefTaskInfo 表格找不到 key:" + _id + "    找数值策划");
        }
        return refData;
    }

    /// <summary>
    /// Resolves the stored key through RefLanguage.GetLang rather than returning the raw field.
    /// </summary>
    public string GetCompleteTitle()
    {
        return RefLanguage.GetLang(CompleteTitle);
    }

    public string GetDescription()
    {
        return RefLanguage.GetLang(Description);
    }
}
