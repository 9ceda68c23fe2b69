/*
 * Holds a lucky value taken from an activity award's awardID, along with the reward list that
 * RefReward builds from its item list.
 */
using System.Collections.Generic;
using core;

public class SpecialRewardInfo
{
	public int luckyValue;

	public List<RewardStruct> reward;

	public SpecialRewardInfo(core.FGActivityAward.data _data)
	{
		this.luckyValue = _data.awardID;
		this.reward = RefReward.GetRewardList(_data.itemList);
	}
}
