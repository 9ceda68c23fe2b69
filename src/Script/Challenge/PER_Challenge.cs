/*
 * Keeps challenge-mode state: the latest info for each trial level, this week's trial hero, and a
 * red-dot count for each challenge type. Init registers a daily timer and three protocol handlers,
 * and Clear removes the same ones. The daily tick queries every trial level. Each reply updates or
 * creates a TrialInfo and then recomputes the trial red-dot count as the sum of remaining
 * attempts. CaluChallengeCnt adds counts only for features that are unlocked or ready.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ChallengeMgr : PluginSingleton<ChallengeMgr>
{
	public core.TrialHeroInfo.data			trialHeroInfo;	//本周试炼英雄
	private Dictionary<ChallengeType,int> 	redTagTable = new Dictionary<ChallengeType, int>();//红点信息
	
	//试炼信息
	public Dictionary<TrialLevelType, TrialInfo> trialInfoRecordDict = new Dictionary<TrialLevelType, TrialInfo>();
	
	/// <summary>
	/// Must be paired with Clear, which unregisters the same message ids and callbacks.
	/// </summary>
	public void Init()
	{
		// The daily tick re-queries trial info, so counts follow the server's daily reset.
		OnTimeMsg.RegisterMsg(OnTimeMsgType.Day,UpdateByDay);
 
		//查询试炼信息、领奖
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
			5, 82,
			OnQueryTrialInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
			5, 83,
			OnPickUpTrialScorePrize, true);
		
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
			5, 84,
			OnWeeklyDailyHeroRefresh, true);
 
	}
	
	public void Clear()
	{
		OnTimeMsg.UnregisterMsg(OnTimeMsgType.Day,UpdateByDay);
		
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
			5, 82,
			OnQueryTrialInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
			5, 83,
			OnPickUpTrialScorePrize);
		
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
			5, 84,
			OnWeeklyDailyHeroRefresh);
	}

	#region 试炼挑战
	
	/// <summary>
	/// Returns null for a level whose reply has not arrived yet.
	/// </summary>
	public TrialInfo GetTrialLevelType(TrialLevelType _type)
	{
		TrialInfo result = null;
		this.trialInfoRecordDict.TryGetValue(_type,out result);
		return result;
	}
 
	//获取当前可领取的积分挑战数量
	public int GetTrialTotalChance()
	{
		// Counts only levels already received, so the result is 0 before any reply.
		int totalChanceCount = 0;
		foreach (var v in trialInfoRecordDict.Values)
			totalChanceCount += v.GetRemainTimes();

		return totalChanceCount;
	}

	//每天刷新
	protected void UpdateByDay(object[] args)
	{
		UnityEngine.Debug.LogWarning("UpdateByDay: Query_TrialInfo");
		this.Query_TrialInfo();
	}
	
	void OnQueryTrialInfo(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_RefreshTrialChallengeCount.data packet = _msg.GetPacketData<ixvetec.S_RefreshTrialChallengeCount.data>();

		TrialInfo tmp = null;
		TrialLevelType _type = (TrialLevelType)packet.trialTypeId;
		// An existing entry is updated in place, so any TrialInfo already held elsewhere sees the
		// new values. A new level gets a fresh object.
		if (trialInfoRecordDict.TryGetValue(_type,out tmp))
		{
			tmp.open = packet.success;
			tmp.fightTimes = packet.challengeCount;
			tmp.prizeStatusList = packet.prizeStatusList;
			tmp.totalScore = packet.totalScore;
			tmp.maxDamage = packet.dayMaxDamage;
		}
		else
		{
			trialInfoRecordDict[_type] = new TrialInfo(_type, packet.success, packet.challengeCount, packet.totalScore, packet.prizeStatusList, packet.dayMaxDamage);
		}
		
		PluginSingleton<ChallengeMgr>.Instance.SetRedTag(ChallengeType.Trial, this.GetTrialTotalChance());
	}
	
	void OnPickUpTrialScorePrize(CrystalNetClient.NetworkPacket _msg)
	{
	}
	
	void OnWeeklyDailyHeroRefresh(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_TrialWeeklyHeroRefresh.data packet = _msg.GetPacketData<ixvetec.S_TrialWeeklyHeroRefresh.data>();
		// Only the first hero is kept. An empty list leaves the previous hero unchanged.
		if(packet.trialHeros.Count > 0)
			trialHeroInfo = packet.trialHeros[0];
	}

	public void SendSweepTrialLevel(int typeId, int difficulty)
	{
		Session.session.Send(make_C0555_SweepTrialLevel.Make(typeId, difficulty));
	}
	
	public void Query_TrialInfo()
	{
		// Sends one query for each TrialLevelType value except the None and Max markers.
		TrialLevelType[] _values= System.Enum.GetValues(typeof(TrialLevelType)) as TrialLevelType[];
		for (int i = 0; i < _values.Length; i++)
		{
			switch (_values[i])
			{
				case TrialLevelType.None:
					break;
				case TrialLevelType.Max:
					break;
				default:
					Query_TrialInfo(_values[i]);
					break;
			}
		}
	}

	public void Query_TrialInfo(TrialLevelType type)
	{
		Session.session.Send(make_C0552_RefreshTrialChallengeCount.Make((int) type, 0));
	}
	

	public void PickUpTrialScorePrize(TrialLevelType type, params int[] _ids)
	{
		// The params form wraps the ids in a list and sends through the list overload.
		this.PickUpTrialScorePrize(type,new List<int>(_ids));
	}


	public void PickUpTrialScorePrize(TrialLevelType type, List<int> _idList)
	{
		Session.session.Send(make_C0553_PickUpTrialScorePrize.Make((int)type, _idList));
	}
	
	#endregion
	
	#region 挑战红点计数
	
	//挑战红点计数 只会是正数
	public void SetRedTag(ChallengeType _tag, int _leftTimes)
	{
		// A count of zero or less removes the entry, so it adds nothing to CaluChallengeCnt.
		if (_leftTimes <= 0) 
		{
			RemoveRedTag(_tag);
			return;
		}
		AddRedTag(_tag, _leftTimes);
	}
	
	//设置计数 例如剩余 1场的情况 传入1
	public void AddRedTag(ChallengeType _tag, int _leftTimes)
	{
		// Overwrites any earlier count and notifies the window on every call, even when the value
		// is unchanged.
		redTagTable[_tag] = _leftTimes;

		WinMsg.SendMsg(WinMsgType.UpdateChallengeCount);
	}
	
	//移除红点缓存
	public void RemoveRedTag(ChallengeType _tag)
	{
		// Nothing is sent when no count is stored.
		if (!redTagTable.ContainsKey(_tag))
		{
			return;
		}
		this.redTagTable.Remove(_tag);
		
		WinMsg.SendMsg(WinMsgType.UpdateChallengeCount);
	}
	
	//获取红点计数
	public int CaluChallengeCnt()
	{
		// Sums stored counts only for features that are unlocked or ready. For example, Endless 2
		// and Trial 3 with Trial locked gives 2. The RichRisk part comes from its own manager
		// instead of the table.
		int result = 0;
		int tmp = 0;
		
		//无尽
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.Endless, false))
		{
			this.redTagTable.TryGetValue(ChallengeType.Endless, out tmp);
			result += tmp;
			tmp = 0;
		}
		
		//试炼	
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.Trial, false))
		{
			this.redTagTable.TryGetValue(ChallengeType.Trial, out tmp);
			result += tmp;
			tmp = 0;
		}
		
		//世界boss
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.WorldBoss, false))
		{
			this.redTagTable.TryGetValue(ChallengeType.WorldBoss, out tmp);
			result += tmp;
			tmp = 0;
		}
		
		//0元合划算
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.RichRisk, false))
		{
			result += PluginSingleton<RichRiskMgr>.Instance.CanFetchRewardCount();
		}
		
		return result;
	}
	#endregion
}
