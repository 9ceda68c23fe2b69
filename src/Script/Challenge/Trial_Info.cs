/*
 * Holds one trial level's server state plus its reference data, which is looked up once at
 * construction. Remaining attempts are the current VIP daily limit minus the attempts used.
 */
using System.Collections.Generic;
using UnityEngine;

//试炼信息
public class TrialInfo
{
	public TrialLevelType type;
	public int fightTimes;
	public bool open;
	public int totalScore;
	public int maxDamage;
	public List<int> prizeStatusList;
	
	public RefTrialLevel	refInfo;
	
	/// <summary>  
	/// 试炼信息 
	/// </summary>
	public TrialInfo(TrialLevelType _type, bool _open, 
	                 int _fightTimes, int _totalScore, 
	                 List<int> _prizeSatusList, int _maxDamage)
	{
		this.type = _type;
		this.open = _open;
		this.fightTimes = _fightTimes;
		this.totalScore = _totalScore;
		this.prizeStatusList = _prizeSatusList;
		this.refInfo = RefTrialLevel.GetRef(this.type);
		this.maxDamage = _maxDamage;
	}

	public int DailyChallengeTimes
	{
		get
		{
			// Read fresh on each call, so a VIP level change shows up immediately.
			return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel.DailyTrialLevelRepeatLimit;
		}
	}
	
	//得到挑战剩余次数
	public int GetRemainTimes()
	{
		int dailyTimes = this.DailyChallengeTimes;		//每日限制挑战次数
		// Example: with a limit of 5 and 2 used, 3 remain. A closed level, or one with attempts at
		// or above the limit, gives 0.
		if (!this.open || dailyTimes <=this.fightTimes)			//次数挑战完
			return 0;
		
		int result = dailyTimes - this.fightTimes;
		return result;
	}
}
