/*
 * Describes one skill breakthrough step: the skill and level it belongs to, an extra skill it
 * grants, and parallel lists of cost item ids and counts. GetBreakSkill finds a row by skill and
 * level rather than by id, scanning the whole static table.
 */
using System.Collections.Generic;

public class RefBreakSkill : RefBase
{
    public static Dictionary<int, RefBreakSkill> breakSkill = new Dictionary<int, RefBreakSkill>();

    public int ID;
    public int SkillID;                 //技能ID
    public int Level;                   //突破等级
    public int ExtraSkill;              //额外获得的技能
    public List<int> CostItemList;      //消耗物品 (RefUniformItem)
    public List<int> CostCountList;     //消耗数量

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        SkillID = GetInt("SkillID");
        Level = GetInt("Level");
        ExtraSkill = GetInt("ExtraSkill");
        CostItemList = GetList<int>("CostItemList", typeof(int));
        CostCountList = GetList<int>("CostCountList", typeof(int));
    }

    //技能 _skillId 第 _level 级的突破, 没有则为 null
    public static RefBreakSkill GetBreakSkill(int _skillId, int _level)
    {
        // Linear scan over every row, returning whichever matching row the enumeration reaches
        // first. A miss returns null without logging, unlike the id lookups in the other tables.
        foreach (RefBreakSkill _ref in breakSkill.Values)
        {
            if (_ref.SkillID == _skillId && _ref.Level == _level)
            {
                return _ref;
            }
        }
        return null;
    }
}
