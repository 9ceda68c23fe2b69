/*
 * Holds level rows keyed by LevelID in the static level map: scene names, map position,
 * prerequisite levels, costs, monsters, rewards, and enum-typed element, level and camp kinds.
 * GetRefLevel does the lookup and logs missing IDs. GetName and GetIntro pass their text IDs
 * through RefLanguage.GetLang. GetHellConditionIntro builds a numbered list from the
 * RefLevelCondition rows named in ConditionList.
 */
using System.Collections.Generic;

public class RefLevel : RefBase
{
    public static Dictionary <int, RefLevel> level = new Dictionary<int, RefLevel>();
    public int          LevelID ;            //关卡ID 
    public string       Name ;                //关卡名称 
    public string       SceneName;            //场景名 
    public string       StaticPos;            //静态对象名字        
    public string       BirthPos;            //玩家初始名字 
    public int          SceneID;            //关卡场景ID 
    public float        LevelPosX;            //关卡位置X 
    public float        LevelPosY;            //关卡位置Y 
    public List<int>    PreLevelID;            //关卡前置关卡 
    public int          OpenLevel;            //玩家开启等级 
    public bool         Repeated;            //是否可重复完成 
    public ElementType  ElementType;        //五行 
    public int          DayRepeat;            //每天可挑战次数 
    public int          Energy;                //关卡体力消耗 
    public int          BossID;                //BossID 
    public List<int>    Monsters;            //怪物 
    public int          Reward;                //关卡通关奖励 
    public string       Intro;                //介绍 
    public LevelType    LevelType;            //副本类型 
    public List<int>    MobSkillList;        //Mob技能数组 
    public CampType        UseCampType;        //使用的对象阵营类型 
    public List<int> ConditionList;             //随机条件列表
    public int ClearLevelReward;                //通关奖励

    public override string GetFirstKeyName()
    {
        return "LevelID";
    }

    public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        LevelID = GetInt("LevelID");
        Name = GetString("Name");
        SceneName = GetString("SceneName");
        StaticPos = GetString("StaticPos");
        BirthPos = GetString("BirthPos");
        SceneID = GetInt("SceneID");
        LevelPosX = GetFloat("LevelPosX");
        LevelPosY = GetFloat("LevelPosY");
        PreLevelID = GetList<int>("PreLevelID", typeof(int));
        OpenLevel = GetInt("OpenLevel");
        Repeated = GetBool("Repeated");
        ElementType = (ElementType)((int)GetEnum("ElementType", typeof(ElementType)));
        DayRepeat = GetInt("DayRepeat");
        Energy = GetInt("Energy");
        BossID = GetInt("BossID");
        Monsters = GetList<int>("Monsters", typeof(int));
        Reward = GetInt("Reward");
        Intro = GetString("Intro");
        LevelType = (LevelType)((int)GetEnum("LevelType", typeof(LevelType)));
        MobSkillList = GetList<int>("MobSkillList", typeof(int));
        UseCampType = (CampType)((int)GetEnum("UseCampType", typeof(CampType)));
        ConditionList = GetList<int>("ConditionList", typeof(int));
        ClearLevelReward =  GetInt("ClearLevelReward");
    }

    public static RefLevel GetRefLevel(int _levelId)
    {
        RefLevel _ref = null;
        // A missing ID leaves _ref null. The error is logged and null is returned, so callers must
        // check the result.
        level.TryGetValue(_levelId, out _ref);
        if (_ref == null)
        {
            UnityEngine.Debug.LogError("reflevel : " + _levelId + "不存在这个key");
        }
        return _ref;
    }

    /// <summary>
    /// Name holds a language ID, and when no language row matches, GetLang returns the ID itself.
    /// </summary>
    public string GetName() { return RefLanguage.GetLang(Name); }

    public string GetIntro() { return RefLanguage.GetLang(Intro); }

    public string GetHellConditionIntro()
    {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();

        // index counts only the conditions that were found, so numbering stays consecutive when an
        // entry is skipped.
        int index = 0;
        foreach (int condition in ConditionList)
        {

            RefLevelCondition levelCondition = RefLevelCondition.GetRef(condition);
            // Example: ConditionList [5, 9, 7] where 9 has no row gives "1. <text of 5>\n2. <text
            // of 7>\n". RefLevelCondition.GetRef has already logged the missing 9.
            if (levelCondition == null)
                continue;

            builder.Append(string.Format("{0}. ", index + 1));
            builder.Append(levelCondition.GetComment());
            // Every line ends with a newline, including the last one, and an empty list returns an
            // empty string.
            builder.Append("\n");
            index++;
        }

        return builder.ToString();
    }
}
