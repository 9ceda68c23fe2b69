/*
 * Holds one score reward row with its score and item lists, looked up by ID in the static
 * scoreRewardMap.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefRichRiskScoreReward : RefBase
{
	public int ID;

	public int Score;

	public List<int> ItemList;

	public List<int> ItemCountList;

	public static Dictionary<int, RefRichRiskScoreReward> scoreRewardMap = new Dictionary<int, RefRichRiskScoreReward>();

	public override string GetFirstKeyName()
	{
		return "ID";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.ID = this.GetInt("ID");
		this.Score = this.GetInt("Score");
		this.ItemList = this.GetList<int>("ItemList", typeof(int));
		this.ItemCountList = this.GetList<int>("ItemCountList", typeof(int));
	}

	public static RefRichRiskScoreReward GetScoreReward(int _id)
	{
		RefRichRiskScoreReward result = null;
		// An unknown ID logs an error and returns null.
		if (!RefRichRiskScoreReward.scoreRewardMap.TryGetValue(_id, out result))
		{
			Debug.LogError("分数奖励ID不存在  ID : " + _id);
		}
		return result;
	}
}
