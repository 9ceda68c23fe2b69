/*
 * Holds reward rows keyed by ID, with a list of reward type ids and the RewardTypeSS values.
 * GetRewardIcon maps a reward id to one of three icon names by its position in RewardType.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefSearchLevelReward : RefBase
{
	public int ID;

	public List<int> RewardType;

	public int RewardTypeSS;

	public string RewardTypeSSTip;

	public static Dictionary<int, RefSearchLevelReward> searchLevelReward = new Dictionary<int, RefSearchLevelReward>();

	public override string GetFirstKeyName()
	{
		return "ID";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.ID = this.GetInt("ID");
		this.RewardType = this.GetList<int>("RewardType", typeof(int));
		this.RewardTypeSS = this.GetInt("RewardTypeSS");
		this.RewardTypeSSTip = this.GetString("RewardTypeSSTip");
	}

	public static RefSearchLevelReward GetSearchLevelReward(int _id)
	{
		RefSearchLevelReward result = null;
		if (!RefSearchLevelReward.searchLevelReward.TryGetValue(_id, out result))
		{
			Debug.LogError("SearchLevelReward表  地宫ID = " + _id + " 不存在");
		}
		return result;
	}

	public string GetRewardIcon(int _rewardId)
	{
		// Checks the first three RewardType entries in order, so a duplicate id gets the earlier
		// icon, and an id not among them returns an empty string. Example: RewardType [7, 9, 4]
		// gives "SearchLevelReward2" for 9.
		if (_rewardId == this.RewardType[0])
		{
			return "SearchLevelReward1";
		}
		if (_rewardId == this.RewardType[1])
		{
			return "SearchLevelReward2";
		}
		if (_rewardId == this.RewardType[2])
		{
			return "SearchLevelReward3";
		}
		return string.Empty;
	}
}
