/*
 * Describes guild dungeons: the level needed, the dungeon that must come first, the boss stage and
 * the normal stages. Rows load into guildDungeon by ID, which GetGuildDungeon reads directly, and
 * GetName turns the stored Name into display text.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuildDungeon : RefBase
{
    public static Dictionary<int, RefGuildDungeon> guildDungeon = new Dictionary<int, RefGuildDungeon>();

    public int ID;
    public string Name;                     //名称
    public int NeedLevel;                   //所需等级
    public int PreDungeonID;                //前置副本
    public int BossLevelID;                 //Boss 关卡
    public List<int> NormalLevelIDList;     //普通关卡

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Name = GetString("Name");
        NeedLevel = GetInt("NeedLevel");
        PreDungeonID = GetInt("PreDungeonID");
        BossLevelID = GetInt("BossLevelID");
        NormalLevelIDList = GetList<int>("NormalLevelIDList", typeof(int));
    }

    /// <summary>
    /// TryGetValue leaves _ref null for a missing ID, which is then logged. The null is still
    /// returned, so callers must check it.
    /// </summary>
    public static RefGuildDungeon GetGuildDungeon(int _id)
    {
        RefGuildDungeon _ref = null;
        guildDungeon.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefGuildDungeon : " + _id + "不存在这个key");
        }
        return _ref;
    }

    /// <summary>
    /// Name is passed through RefLanguage on each call, so the text follows the current language
    /// table.
    /// </summary>
    public string GetName() { return RefLanguage.GetLang(Name); }
}
