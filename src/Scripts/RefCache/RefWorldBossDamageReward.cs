/*
 * Maps a damage value to a reward id, with rows kept in wbDamageRewards and looked up by Damage.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 世界Boss伤害奖励配置表
/// 单次世界boss伤害奖励表
/// </summary>
public class RefWorldBossDamageReward : RefBase
{
    // Autogen
    public int Damage;
    public int RewardId;
    // Autogen

    public static Dictionary<int, RefWorldBossDamageReward> wbDamageRewards = new Dictionary<int, RefWorldBossDamageReward>();

    public override string GetFirstKeyName()
    {
        return "Damage";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //Autogen
        Damage = GetInt("Damage");
        RewardId = GetInt("RewardId");
        //Autogen
    }

    /// <summary>
    /// Matches the damage exactly, not by range. With rows for 1000 and 2000, GetRef(1500) logs an
    /// error and returns null.
    /// </summary>
    public static RefWorldBossDamageReward GetRef(int Damage)
    {
        RefWorldBossDamageReward refItem = null;
        if (!wbDamageRewards.TryGetValue(Damage, out refItem))
        {
            Debug.LogError("RefWorldBossDamageReward,没有配置Damage：" + Damage);
        }
        return refItem;
    }

}
