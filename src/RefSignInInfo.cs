using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds one sign-in row per Month, with a reward list, VIP reward data, and a card with its
/// sign-in day count, looked up through GetRef.
/// </summary>
public class RefSignInInfo : RefBase
{
	public int Month;

	public List<int> RewardList;

	public List<string> VIPRewardIconList;

	public List<int> VIPList;

	public List<int> VIPRewardCountList;

	public int CardId;

	public int CardSignInDays;

	public static Dictionary<int, RefSignInInfo> signInInfo = new Dictionary<int, RefSignInInfo>();

	public override string GetFirstKeyName()
	{
		return "Month";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.Month = this.GetInt("Month");
		this.RewardList = this.GetList<int>("RewardList", typeof(int));
		this.VIPRewardIconList = this.GetList<string>("VIPRewardIconList", typeof(string));
		this.VIPList = this.GetList<int>("VIPList", typeof(int));
		this.VIPRewardCountList = this.GetList<int>("VIPRewardCountList", typeof(int));
		this.CardId = this.GetInt("CardId");
		this.CardSignInDays = this.GetInt("CardSignInDays");
	}

	public static RefSignInInfo GetRef(int _id)
	{
		RefSignInInfo result = null;
		RefSignInInfo.signInInfo.TryGetValue(_id, out result);
		// Id 0 is treated as no entry, so its miss returns null without logging, while any other
		// missing month is logged. Either way the caller gets null.
		if (result == null && _id != 0)
		{
			Debug.LogError("RefSignInInfo 表格找不到 key:" + _id + "    找数值策划");
		}
		return result;
	}
}
