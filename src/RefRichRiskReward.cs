/*
 * Holds reward rows that share a RewardId but cover different level bands, and GetNodeReward picks
 * the row whose band contains a given level.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefRichRiskReward : RefBase
{
	public int ID;

	public string RewardId;

	public int LevelBegin;

	public int LevelEnd;

	public List<int> PrizeList;

	public List<int> PrizeMinList;

	public List<int> PrizeMaxList;

	public static Dictionary<int, RefRichRiskReward> nodeRewardMap = new Dictionary<int, RefRichRiskReward>();

	public override string GetFirstKeyName()
	{
		return "ID";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.ID = this.GetInt("ID");
		this.RewardId = this.GetString("RewardId");
		this.LevelBegin = this.GetInt("LevelBegin");
		this.LevelEnd = this.GetInt("LevelEnd");
		this.PrizeList = this.GetList<int>("PrizeId", typeof(int));
		this.PrizeMinList = this.GetList<int>("PrizeAmountMin", typeof(int));
		this.PrizeMaxList = this.GetList<int>("PrizeAmountMax", typeof(int));
	}

	/// <summary>
	/// Scans every row instead of using the int key, because rows match on RewardId plus an
	/// inclusive level range. Example: rows for the same RewardId covering 1–10 and 11–20 return
	/// the first for level 10 and the second for level 11. If bands overlap, the first match in the
	/// map's enumeration order wins.
	/// </summary>
	public static RefRichRiskReward GetNodeReward(string _rewardId, int _level)
	{
		using (Dictionary<int, RefRichRiskReward>.ValueCollection.Enumerator enumerator = RefRichRiskReward.nodeRewardMap.Values.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				RefRichRiskReward current = enumerator.Current;
				if (_rewardId == current.RewardId && _level >= current.LevelBegin && _level <= current.LevelEnd)
				{
					return current;
				}
			}
		}
		// When no row matches, the reward id is logged and null is returned.
		Debug.LogError("当前等级无法取到大富翁对应ID奖励  id" + _rewardId);
		return null;
	}
}
