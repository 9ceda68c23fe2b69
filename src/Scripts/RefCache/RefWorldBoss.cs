/*
 * Reads world boss rows into worldBoss by ID, merging four weekly hero columns into one list.
 * GetWorldBoss fetches a row by ID. GetWeeklySkillId and GetDailySkillId map a card id to the
 * skill tied to the hero list that contains it.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 世界Boss参数表
/// </summary>
public class RefWorldBoss : RefBase
{
    // Autogen
    public int ID;
    public string SceneName;
    public string StaticPos;
    public string BirthPos;
    public int BOSSID;
    public string BossBirthPos;
    public List<int> RankingRange;
    public List<int> RankingRewards;
    public List<int> KillRewards;
    public List<int> WeeklyHeroList;
    public int WeeklyHeroSkill;
    public List<int> DailyHeroList;
    public int DailyHeroSkill;
    // Autogen

    public static Dictionary<int, RefWorldBoss> worldBoss = new Dictionary<int, RefWorldBoss>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //Autogen
        ID = GetInt("ID");
        SceneName = GetString("SceneName");
        StaticPos = GetString("StaticPos");
        BirthPos = GetString("BirthPos");
        BOSSID = GetInt("BOSSID");
        BossBirthPos = GetString("BossBirthPos");
        RankingRange = GetList<int>("RankingRange", typeof(int));
        RankingRewards = GetList<int>("RankingRewards", typeof(int));
        KillRewards = GetList<int>("KillRewards", typeof(int));
        // WeeklyHeroList_1 to WeeklyHeroList_4 are appended in order, so the one list holds the
        // ids from all four columns.
        WeeklyHeroList = GetList<int>("WeeklyHeroList_1", typeof(int));
        WeeklyHeroList.AddRange(GetList<int>("WeeklyHeroList_2", typeof(int)));
        WeeklyHeroList.AddRange(GetList<int>("WeeklyHeroList_3", typeof(int)));
        WeeklyHeroList.AddRange(GetList<int>("WeeklyHeroList_4", typeof(int)));
        // The WeeklyHeroSkillList column is read as a single int.
        WeeklyHeroSkill = GetInt("WeeklyHeroSkillList");
        DailyHeroList = GetList<int>("DailyHeroList", typeof(int));
        DailyHeroSkill = GetInt("DailyHeroSkillList");
        //Autogen
    }

    public static RefWorldBoss GetWorldBoss(int _id)
    {
        RefWorldBoss  ret = null;
        if (!worldBoss.TryGetValue(_id, out ret))
        {
            Debug.LogError("世界Boss不存在:" + _id);
        }
        return ret;
    }

    public static int GetWeeklySkillId(int cardId)
    {
        // Only the first non-null row the dictionary yields is checked. If its weekly list lacks
        // the card, the loop breaks and 0 is returned, so later rows are never searched.
        foreach (RefWorldBoss item in worldBoss.Values)
        {
            if (item == null)
            {
                continue;
            }
            if (item.WeeklyHeroList.Contains(cardId))
            {
                return item.WeeklyHeroSkill;
            }
            break;
        }
        return 0;
    }

    public static int GetDailySkillId(int cardId)
    {
        // Same single-row check as GetWeeklySkillId, but against DailyHeroList and DailyHeroSkill;
        // 0 means not found.
        foreach (RefWorldBoss item in worldBoss.Values)
        {
            if (item == null)
            {
                continue;
            }
            if (item.DailyHeroList.Contains(cardId))
            {
                int skillId = item.DailyHeroSkill;
                return skillId;
            }
            break;
        }
        return 0;
    }
}
