/*
 * Describes endless tower layers keyed by ID in towerLevels. GetBuffList picks up to three star
 * skills of a given star from BuffList, and IsLastLayer probes the next ID. GetIsSingular and
 * GetEndlessType both find a layer's 1-based position within its Group by walking towerLevels in
 * enumeration order. Their results therefore depend on the order the rows sit in the map.
 */
using System;
using System.Collections.Generic;

public class RefLevelTower:RefBase
{
    public static Dictionary<int, RefLevelTower> towerLevels = new Dictionary<int, RefLevelTower>();
    /// <summary>
    /// ID        ID 
    /// </summary>
    public int ID;
    /// <summary>
    /// LevelID        所属关卡 
    /// </summary>
    public int LevelID;
    /// <summary>
    /// 闯关条件        条件 
    /// </summary>
    public List<int> ConditionIDList;
    /// <summary>
    /// BuffList        此区域内buff 
    /// </summary>
    public List<int> BuffList;
    /// <summary>
    /// Group        组号 
    /// </summary>
    public int Group;
    /// <summary>
    /// IsBoss        是否BossBuff        
    /// </summary>
    public bool IsBoss;
    /// <summary>
    /// ActivityCount        参与次数上限 
    /// </summary>
    public int ActivityCount;
    /// <summary>
    /// Reward        掉落物 
    /// </summary>
    public int Reward;
    /// <summary>
    /// ShowLevel        手机端显示 
    /// </summary>
    public int ShowLevel;
    /// <summary>
    /// MonsterLevel        怪物等级 
    /// </summary>
    public int MonsterLevel;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(System.Collections.Generic.Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value,_line);
		ID = GetInt("ID");
		LevelID = GetInt("LevelID");
		ConditionIDList = GetList<int>("ConditionIDList",typeof(int));
		BuffList = GetList<int>("BuffList",typeof(int));
		Group = GetInt("Group");
		IsBoss = GetBool("IsBoss");
		ActivityCount = GetInt("ActivityCount");
		Reward = GetInt("Reward");
		ShowLevel = GetInt("ShowLevel");
		MonsterLevel = GetInt("MonsterLevel");

	}

    public List<RefEndlessStarSkill> GetBuffList(int star)
    {
        List<RefEndlessStarSkill> refList = new List<RefEndlessStarSkill>();
        List<RefEndlessStarSkill> tmpRefList = new List<RefEndlessStarSkill>();
        int listCount = BuffList.Count;
        for (int i = 0; i < listCount; i++)
        {
            int buffId = BuffList[i];
            RefEndlessStarSkill skill = RefEndlessStarSkill.GetRef(buffId);
            // Buff IDs with no RefEndlessStarSkill row are skipped instead of failing the call.
            if (skill == null)
                continue;
            if (skill.Star == star)
            {
                tmpRefList.Add(skill);
            }
        }

        // Three or fewer matches are returned as they are, in BuffList order. With more matches,
        // three distinct ones are drawn at random, and each pick is removed from the pool.
        // Example: five matches give three draws from pools of 5, 4 and 3.
        if (tmpRefList.Count <= 3)
        {
            refList = tmpRefList;
        }
        else
        {
            for (int i = 0; i < 3; i++)
            {
                int tmpRand = UnityEngine.Random.Range(0, tmpRefList.Count);
                RefEndlessStarSkill randomSkill = tmpRefList[tmpRand];
                tmpRefList.RemoveAt(tmpRand);                
                refList.Add(randomSkill);               
            }
        }
        return refList;
    }

	public static RefLevelTower GetRef( int ID )
	{
		RefLevelTower _ref = null;
		towerLevels.TryGetValue( ID ,out _ref);
		return _ref;
	}

    /// <summary>
    /// Treats layer IDs as consecutive: layer 12 is the last when no row with ID 13 exists, so a
    /// gap in the IDs also ends the tower here.
    /// </summary>
    public static bool IsLastLayer(int _idx)
    {
        RefLevelTower nextTowerLevel = GetRef(_idx + 1);
        if (nextTowerLevel == null)
            return true;
        else
            return false;
    }

    /// <summary>
    /// 当前层数是否为单数层
    /// </summary>
    public static bool GetIsSingular(int id,int Group) 
    {
        int tmpCount = 0;
        int curCount = 0;
        // tmpCount numbers the rows of Group as they are met, and curCount takes that count when
        // the row for id is reached. Example: Group rows met as 101, 102, 103 with id 102 gives 2,
        // so the result is false. An id with no row leaves 0, which also gives false.
        foreach (var item in towerLevels.Values)
        {
            if (item.Group == Group)
            {
                tmpCount++;
            }
            if (item.ID == id)
            {
                curCount = tmpCount;
            }
        }

        return curCount % 2 == 1;
    }

    public static EndlessType GetEndlessType(int id, int Group)
    {
        int tmpCount = 0;
        int curCount = 0;
        // Uses the same position count as GetIsSingular, and an id with no row gives 0.
        foreach (var item in towerLevels.Values)
        {
            if (item.Group == Group)
            {
                tmpCount++;
            }
            if (item.ID == id)
            {
                curCount = tmpCount;
            }
        }

        // Enum.ToObject does not check that the position names a defined EndlessType member, so a
        // position past the defined values yields an unnamed value.
        return (EndlessType)Enum.ToObject(typeof(EndlessType), curCount);
    }
}
