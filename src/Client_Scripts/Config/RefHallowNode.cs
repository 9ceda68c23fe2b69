/*
 * Defines the hallow tree nodes: camp, upgrade cost group, level cap, prerequisite node, main
 * skill and the extra skills unlocked by level. Rows load into hallowNodeMap by ID. GetProNodeRef
 * follows PreNodeID one step toward the root, and CostID links a node to its RefHallowNodeUp rows.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefHallowNode : RefBase, System.IComparable<RefHallowNode>
{
    public static Dictionary<int, RefHallowNode> hallowNodeMap = new Dictionary<int, RefHallowNode>();

    public int ID;
    public CampType Camp;                   //阵营
    public int CostID;                      //升级消耗 (RefHallowNodeUp 的 CostID)
    public int LevelMax;                    //最高等级
    public int PreNodeID;                   //前置节点, 0 为无
    public int SkillID;                     //节点技能
    public List<int> ExtraSkillLevel;       //额外技能所需等级
    public List<int> ExtraSkillID;          //额外技能

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Camp = (CampType)GetEnum("Camp", typeof(CampType));
        CostID = GetInt("CostID");
        LevelMax = GetInt("LevelMax");
        PreNodeID = GetInt("PreNodeID");
        SkillID = GetInt("SkillID");
        ExtraSkillLevel = GetList<int>("ExtraSkillLevel", typeof(int));
        ExtraSkillID = GetList<int>("ExtraSkillID", typeof(int));
    }

    public static RefHallowNode GetRef(int _id)
    {
        RefHallowNode _ref = null;
        hallowNodeMap.TryGetValue(_id, out _ref);
        if (_ref == null)
        {
            Debug.LogError("RefHallowNode : " + _id + "不存在这个key");
        }
        return _ref;
    }

    //前置节点, 没有则为 null
    public static RefHallowNode GetProNodeRef(RefHallowNode _node)
    {
        // PreNodeID 0 returns null without the error log that GetRef writes for an ID it cannot
        // find.
        if (_node.PreNodeID == 0)
        {
            return null;
        }
        return GetRef(_node.PreNodeID);
    }

    //节点按 ID 排列 (HallowMgr.GetHallowNodes)
    public int CompareTo(RefHallowNode _other)
    {
        return ID.CompareTo(_other.ID);
    }

    //等级 _level 时已获得的额外技能, 没有为 0
    public int GetCurrentExtraSkillId(int _level)
    {
        int _skillId = 0;
        // The level and ID lists are paired by index, and entries past the shorter list are
        // ignored. Every reached level overwrites _skillId. With levels [5, 10] and IDs [101,
        // 102], level 7 gives 101, level 12 gives 102 and level 3 gives 0. The result is the
        // highest unlocked skill only when the levels ascend.
        for (int i = 0; i < ExtraSkillLevel.Count && i < ExtraSkillID.Count; i++)
        {
            if (_level >= ExtraSkillLevel[i])
            {
                _skillId = ExtraSkillID[i];
            }
        }
        return _skillId;
    }
}
