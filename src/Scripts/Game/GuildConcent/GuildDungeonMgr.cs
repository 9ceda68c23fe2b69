/*
 * Caches guild dungeons, their levels and a damage ranking, all filled from server replies. Init
 * registers six reply handlers and Clear removes them. Querying the dungeon list sorts the reply
 * by refId, updates or adds each dungeon, sends one level-list request per dungeon, and then runs
 * DungeonListCall. Each level-list reply updates or adds its levels and then runs
 * DungeonLevelCall. Single-item update replies change one cached entry without running either
 * callback list. A reset reply only asks for the dungeon's levels again. The unlock and fighting
 * checks read this cache and can show a message to the player.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuildDungeonMgr : PluginSingleton<GuildDungeonMgr>
{
	/// <summary>
	///  所有副本
	/// </summary>
	public List<GuildDungeonInfo> dungeonList = new List<GuildDungeonInfo>();

	/// <summary>
	/// 副本中所有副本层
	/// </summary>
	public List<GuildLevelInfo> dungeonLevelList = new List<GuildLevelInfo>();

	/// <summary>
	/// 伤害排行榜
	/// </summary>
	public List<ArenaOpponentInfo> damageRank = new List<ArenaOpponentInfo>();
    /// <summary>
    /// Run once per full dungeon-list reply. The per-dungeon level requests sent in that same
    /// handler have not been answered yet when these run.
    /// </summary>
    public List<EventDelegate> DungeonListCall = new List<EventDelegate>();
    /// <summary>
    /// Run after each level-list reply, which means once per dungeon after a full list query.
    /// </summary>
    public List<EventDelegate> DungeonLevelCall = new List<EventDelegate>();

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xa0, S10a0_QueryGuildDungeonList);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xa1, S10a1_UpdateGuildDungeon);

		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xa5, S10a5_QueryGuildLevelList);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xa6, S10a6_UpdateGuildLevel);

		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xaa, S10a6_QueryDamageRank);

		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xb0, S10b0_RestartGuildDungeon);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xa0, S10a0_QueryGuildDungeonList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xa1, S10a1_UpdateGuildDungeon);

		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xa5, S10a5_QueryGuildLevelList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xa6, S10a6_UpdateGuildLevel);

		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xaa, S10a6_QueryDamageRank);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((ushort)PsMsg_Type.PSMSG_TYPE_GUILD, (ushort)0xb0, S10b0_RestartGuildDungeon);
	}

	#region 本地数据处理
	/// <summary>
	///  刷新副本状态
	/// </summary>
	/// <param name="_dungeonData"></param>
	void RefreshGungeon(core.GuildDungeon.data _dungeonData)
	{
		GuildDungeonInfo dungeon = null;
		for (int i = 0; i < dungeonList.Count; i++)
		{
			if (dungeonList[i].dungeonData.ID == _dungeonData.refId)
			{
				dungeon = dungeonList[i];
				break;
			}
		}

		if (dungeon == null)
		{
			dungeon = new GuildDungeonInfo();
			dungeonList.Add(dungeon);
		}

		dungeon.SetData(_dungeonData);
	}

	/// <summary>
	///  获取副本
	/// </summary>
	/// <param name="_refId"></param>
	/// <returns></returns>
	public GuildDungeonInfo GetDungeonInfo(int _refId)
	{
		// Linear search. Returns null when the dungeon has not been received.
		for (int i = 0; i < dungeonList.Count; i++)
		{
			if (dungeonList[i].dungeonData.ID == _refId)
			{
				return dungeonList[i];
			}
		}

		return null;
	}

	/// <summary>
	///  刷新副本层状态
	/// </summary>
	/// <param name="_dungeonLevel"></param>
	void RefreshGungeonLevel(core.GuildLevelInfo.data _dungeonLevel)
	{
		GuildLevelInfo level = null;
		for (int i = 0; i < dungeonLevelList.Count; i++)
		{
			if (dungeonLevelList[i].dungeonLevelData.ID == _dungeonLevel.refId)
			{
				level = dungeonLevelList[i];
				break;
			}
		}

		if (level == null)
		{
			level = new GuildLevelInfo();
			dungeonLevelList.Add(level);
		}

		level.SetData(_dungeonLevel);
	}

	/// <summary>
	///  获取副本层
	/// </summary>
	/// <returns></returns>
	public GuildLevelInfo GetDungeonLevelInfo(int _levelID)
	{
		// Returns null for levels that are not cached, and callers treat that as not fighting.
		for (int i = 0; i < dungeonLevelList.Count; i++)
		{
			if (dungeonLevelList[i].dungeonLevelData.ID == _levelID)
			{
				return dungeonLevelList[i];
			}
		}

		return null;
	}

	/// <summary>
	/// 检测解锁
	/// </summary>
	/// <param name="dungeon"></param>
	/// <returns></returns>
	public bool CheckDungeonUnlock(GuildDungeonInfo dungeon, bool _pop = true)
	{
		// Checks run in order: null dungeon, then the player level against NeedLevel, then the
		// predecessor dungeon. _pop is forwarded so the level check can show its own prompt.
		if (dungeon == null)
			return false;

		if (!PluginSingleton<PlayerInforMgr>.Instance.ChcekConsumeLevel(dungeon.dungeonData.NeedLevel, _pop))
			return false;

		// The predecessor blocks entry only when it is cached and its boss has never been killed.
		// If the predecessor is not cached, the check passes. Example: predecessor cached with
		// killBossTimes 0 returns false and names it in LockedGuildDungeon.
		var mdungeon = PluginSingleton<GuildDungeonMgr>.Instance.GetDungeonInfo(dungeon.dungeonData.PreDungeonID);
		if (mdungeon != null && mdungeon.killBossTimes <= 0)
		{
			if (_pop)
				GameMessage.ShowMessage("LockedGuildDungeon", new object[] { mdungeon.dungeonData.GetName() });
			return false;
		}

		return true;
	}

	/// <summary>
	/// 检测副本层是否进行中
	/// </summary>
	/// <param name="dungeon"></param>
	/// <returns></returns>
	public bool CheckDungeonFighting(GuildDungeonInfo dungeon, bool _pop = true)
	{
		// The boss level is checked first and then the normal levels in list order. The search
		// stops at the first level in Prepare or Fighting state.
		var fightingLevel = PluginSingleton<GuildDungeonMgr>.Instance.GetDungeonLevelInfo(dungeon.dungeonData.BossLevelID);
		bool found = false;
		if (fightingLevel != null && (fightingLevel.state == GuildLevelState.Prepare || fightingLevel.state == GuildLevelState.Fighting))
		{
			found = true;
		}

		if (!found)
		{
			for (int i = 0; i < dungeon.dungeonData.NormalLevelIDList.Count; i++)
			{
				fightingLevel = PluginSingleton<GuildDungeonMgr>.Instance.GetDungeonLevelInfo(dungeon.dungeonData.NormalLevelIDList[i]);
				if (fightingLevel != null && (fightingLevel.state == GuildLevelState.Prepare || fightingLevel.state == GuildLevelState.Fighting))
				{
					found = true;
					break;
				}
			}
		}

		// The message appears only when a busy level was found and _pop is true. The return value
		// does not depend on _pop.
		if (found)
		{
			if (_pop)
				GameMessage.ShowMessage("DungeonLevelFighting");
		}

		return found;
	}

	/// <summary>
	/// 检查副本是否有开启的副本
	/// </summary>
	/// <returns></returns>
	public bool CheckHasDungeonOpen()
	{
		// Returns true if any cached dungeon is Open. An empty cache returns false.
		for (int i = 0; i < dungeonList.Count; i++)
		{
			if (dungeonList[i].state == GuildDungeonState.Open)
			{
				return true;
			}
		}

		return false;
	}
	#endregion

	#region S2C event
	/// <summary>
	/// 查询副本列表
	/// </summary>
	/// <param name="_msg"></param>
	void S10a0_QueryGuildDungeonList(CrystalNetClient.NetworkPacket _msg)
	{
		var retValue = _msg.GetPacketData<ixvetec.S_QueryGuildDungeonList.data>();
		// Sorts the packet's list in place by ascending refId. New dungeons are therefore appended
		// in that order, and the level requests go out in that order too.
		retValue.dungeonList.Sort(SortDungeonList);

		for (int i = 0; i < retValue.dungeonList.Count; i++)
		{
			RefreshGungeon(retValue.dungeonList[i]);
			// Each dungeon gets its own level-list request, and the answers arrive later through
			// S10a5_QueryGuildLevelList.
			Send_QueryGuildLevelList(retValue.dungeonList[i].refId);
		}
        EventDelegate.Execute(DungeonListCall);
	}

	int SortDungeonList(core.GuildDungeon.data c1, core.GuildDungeon.data c2)
	{
		// Orders by refId ascending, for example 3 before 7.
		return c1.refId.CompareTo(c2.refId);
	}

	/// <summary>
	/// 刷新副本列表
	/// </summary>
	/// <param name="_msg"></param>
	void S10a1_UpdateGuildDungeon(CrystalNetClient.NetworkPacket _msg)
	{
		var retValue = _msg.GetPacketData<ixvetec.S_UpdateGuildDungeon.data>();

		RefreshGungeon(retValue.guildDungeon);
	}

	/// <summary>
	/// 查询副本层列表
	/// </summary>
	/// <param name="_msg"></param>
	void S10a5_QueryGuildLevelList(CrystalNetClient.NetworkPacket _msg)
	{
		var retValue = _msg.GetPacketData<ixvetec.S_QueryGuildLevelList.data>();

		for (int i = 0; i < retValue.levelList.Count; i++)
		{
			RefreshGungeonLevel(retValue.levelList[i]);
		}
        EventDelegate.Execute(DungeonLevelCall);
	}

	/// <summary>
	/// 刷新副本层信息
	/// </summary>
	/// <param name="_msg"></param>
	void S10a6_UpdateGuildLevel(CrystalNetClient.NetworkPacket _msg)
	{
		var retValue = _msg.GetPacketData<ixvetec.S_UpdateGuildLevel.data>();

		RefreshGungeonLevel(retValue.level);
	}

	/// <summary>
	/// 伤害排行榜
	/// </summary>
	/// <param name="_msg"></param>
	void S10a6_QueryDamageRank(CrystalNetClient.NetworkPacket _msg)
	{
		var retValue = _msg.GetPacketData<ixvetec.S_QueryDungeonDamageRank.data>();

		// The ranking is rebuilt from scratch on each reply, so players missing from the new reply
		// disappear from it.
		damageRank.Clear();
		retValue.playerList.Sort(ArenaInfo.DescendingOrder);

		for (int i = 0; i < retValue.playerList.Count; i++)
		{
			ArenaOpponentInfo data = new ArenaOpponentInfo();
			data.SetData(retValue.playerList[i]);
			// Ranks are 1-based positions after the sort. The first entry gets rank 1, the second
			// rank 2, and so on.
			data.ranking = i + 1;
			damageRank.Add(data);
		}
	}

	/// <summary>
	/// 重置副本返回
	/// </summary>
	/// <param name="_msg"></param>
	void S10b0_RestartGuildDungeon(CrystalNetClient.NetworkPacket _msg)
	{
		var retValue = _msg.GetPacketData<ixvetec.S_RestartGuildDungeon.data>();

		// Only the levels are requested again. The dungeon entry itself is not updated by this
		// reply.
		PluginSingleton<GuildDungeonMgr>.Instance.Send_QueryGuildLevelList(retValue.dungeonId);
	}

	#endregion

	#region C2S action
	/// <summary>
	/// 请求副本列表
	/// </summary>
	public void Send_QueryGuildDungeonList()
	{
		Session.session.Send(make_C10a0_QueryGuildDungeonList.Make());
	}

	/// <summary>
	/// 请求副本层列表
	/// </summary>
	/// <param name="_dungeonId"></param>
	public void Send_QueryGuildLevelList(int _dungeonId)
	{
		Session.session.Send(make_C10a5_QueryGuildLevelList.Make(_dungeonId));
	}

	/// <summary>
	/// 请求副本层信息
	/// </summary>
	/// <param name="_levelId"></param>
	public void Send_QueryGuildLevelInfo(int _levelId)
	{
		Session.session.Send(make_C10a6_UpdateGuildLevel.Make(_levelId));
	}

	/// <summary>
	/// 请求副本层伤害排行榜
	/// </summary>
	/// <param name="_levelId"></param>
	public void Send_QueryDungeonLevelRank(int _levelId)
	{
		Session.session.Send(make_C10aa_QueryDungeonDamageRank.Make(_levelId));
	}

	/// <summary>
	/// 重置副本
	/// </summary>
	/// <param name="_dungeonId"></param>
	public void Send_RestartGuildDungeo(int _dungeonId)
	{
		Session.session.Send(make_C10b0_RestartGuildDungeon.Make(_dungeonId));
	}

	/// <summary>
	/// 进入副本层
	/// </summary>
	/// <param name="_levelId"></param>
	public void Send_EnterGuildLevel(int _levelId)
	{
		Session.session.Send(make_C10b1_EnterGuildLevel.Make(_levelId));
	}

	/// <summary>
	/// 退返回副本层
	/// </summary>
	/// <param name="_levelId"></param>
	public void Send_ExitGuildLevel(int _levelId)
	{
		Session.session.Send(make_C10b3_ExitGuildLevel.Make(_levelId));
	}
	#endregion
}

/// <summary>
/// 工会副本信息
/// </summary>
public class GuildDungeonInfo
{
	/// <summary>
	/// 副本配置数据
	/// </summary>
	public RefGuildDungeon dungeonData;

	/// <summary>
	/// 试炼场状态
	/// </summary>
	public GuildDungeonState state;

	/// <summary>
	/// 消失时间
	/// </summary>
	public DateTime expireTime;

	/// <summary>
	/// 玩家挑战次数
	/// </summary>
	public int attempts;    

	/// <summary>
	/// 战斗进度
	/// </summary>
	public int progress;
   
	/// <summary>
	/// 打败首领次数
	/// </summary>
	public int killBossTimes;

	/// <summary>
	/// 今日已刷新次数
	/// </summary>
	public int todayRefreshTimes;


	public void SetData(core.GuildDungeon.data _data)
	{
		dungeonData = RefGuildDungeon.GetGuildDungeon(_data.refId);
		state = (GuildDungeonState)_data.state;
		// The expiry time is the current VersionMgr time plus the remaining seconds. For example,
		// a remainTime of 3600 expires one hour after the packet is handled.
		expireTime = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(_data.remainTime);
		attempts = _data.attempts;
		progress = _data.progress;
		killBossTimes = _data.killBossTimes;
		todayRefreshTimes = _data.todayRefreshTimes;
	}
}

/// <summary>
/// 工会副本层信息
/// </summary>
public class GuildLevelInfo
{
	/// <summary>
	/// 副本层配置数据
	/// </summary>
	public RefGuildDungeonLevel dungeonLevelData;

	/// <summary>
	/// 副本层
	/// </summary>
	public RefLevel levelData;

	/// <summary>
	/// 开启状态
	/// </summary>
	public GuildLevelState state;

	/// <summary>
	/// 战斗进度
	/// </summary>
	public int progress;

	/// <summary>
	/// 结束时间
	/// </summary>
	public DateTime dueTime;

	/// <summary>
	///  伤害最高玩家
	/// </summary>
	public core.PlayerRankInfo.data challenger;

	/// <summary>
	/// 总钱血
	/// </summary>
	public int totalHp;

	/// <summary>
	/// 怪物列表 <组，怪物列表>
	/// </summary>
	public Dictionary<int, List<GuildLevelMobInfo>> mobList = new Dictionary<int, List<GuildLevelMobInfo>>();

	/// <summary>
	/// 是否是boss关卡
	/// </summary>
	public bool isBossLevel;

	/// <summary>
	/// 副本层数据
	/// </summary>
	/// <param name="_data"></param>
	public void SetData(core.GuildLevelInfo.data _data)
	{
		// Both the dungeon-level config and the level config are looked up with the same refId.
		dungeonLevelData = RefGuildDungeonLevel.GetGuildDungeonLevel(_data.refId);
		levelData = RefLevel.GetRefLevel(_data.refId);
		state = (GuildLevelState)_data.state;
		progress = _data.progress;
		// Groups are rebuilt from scratch, so mobs from an earlier update do not linger.
		mobList.Clear();

		// totalHp is the sum of every mob's maxHp. For example, mobs with 500 and 300 give 800.
		totalHp = 0;
		List<GuildLevelMobInfo> sortMobs = new List<GuildLevelMobInfo>();
		for (int i = 0; i < _data.mobList.Count; i++)
		{
			GuildLevelMobInfo mobInfo = new GuildLevelMobInfo();
			mobInfo.SetData(_data.mobList[i]);
			totalHp += _data.mobList[i].maxHp;
			sortMobs.Add(mobInfo);
		}
		// Mobs are sorted before grouping, so each group's list keeps the SortMob order. The
		// groups are keyed by refreshData.Group.
		sortMobs.Sort(GuildLevelMobInfo.SortMob);
		// 分组
		for (int i = 0; i < sortMobs.Count; i++)
		{
			List<GuildLevelMobInfo> group = null;
			if (!mobList.TryGetValue(sortMobs[i].refreshData.Group, out group))
			{
				group = new List<GuildLevelMobInfo>();
				mobList.Add(sortMobs[i].refreshData.Group, group);
			}
			group.Add(sortMobs[i]);
		}

		challenger = _data.challenger;
		// The due time is the current VersionMgr time plus leftSec seconds.
		dueTime = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(_data.leftSec);
	}
}

/// <summary>
///  副本层怪物数据
/// </summary>
public class GuildLevelMobInfo
{
	/// <summary>
	/// 刷怪配置数据
	/// </summary>
	public RefRefreshMob refreshData;

	/// <summary>
	///  怪物数据
	/// </summary>
	public RefCard mobData;

	/// <summary>
	/// 当前血值
	/// </summary>
	public int curHp;

	/// <summary>
	/// 最大血量
	/// </summary>
	public int maxHp;

	public void SetData(core.GuildLevelInfo.mobInfo _mobInfo)
	{
		// The mob's card comes from the first ID in the refresh config's MobID list.
		refreshData = RefRefreshMob.GetRefreshMob(_mobInfo.refreshId);
		mobData = RefCard.GetCardData(refreshData.MobID[0]);
		curHp = _mobInfo.curHp;
		maxHp = _mobInfo.maxHp;
	}

	public void SetData(core.SearchLevelInfo.mobInfo _mobInfo)
	{
		// Same mapping as the other overload, but for a search-level mob packet.
		refreshData = RefRefreshMob.GetRefreshMob(_mobInfo.refreshId);
		mobData = RefCard.GetCardData(refreshData.MobID[0]);
		curHp = _mobInfo.curHp;
		maxHp = _mobInfo.maxHp;
	}

	public static int SortMob(GuildLevelMobInfo c1, GuildLevelMobInfo c2)
	{
		// Sorts by group ascending, then by remaining HP fraction ascending, then by refresh
		// config ID. Example: in the same group, a mob at 50/100 (0.5) sorts before one at 80/100
		// (0.8).
		int result = c1.refreshData.Group.CompareTo(c2.refreshData.Group);
		float a = (float)c1.curHp / (float)c1.maxHp;
		float b = (float)c2.curHp / (float)c2.maxHp;
		if (result == 0)
		{
			result = a.CompareTo(b);
		}
		if (result == 0)
		{
			result = c1.refreshData.ID.CompareTo(c2.refreshData.ID);
		}
		return result;
	}
}
