/// <summary>
/// Holds one player's display data for arena-style lists and rankings. SetData overloads fill it
/// from several server message types. Each overload copies the fields its message carries and
/// leaves the rest as they were, then recomputes isSelf by matching serverId and cid against the
/// current player in PlayerInforMgr. Static comparers order rank entries and ArenaInfo instances
/// for List.Sort.
/// </summary>
public class ArenaInfo
{
	public ArenaInfo()
	{
	}

	/// <summary>
	/// Sorts by score ascending, then by rank descending, then by fightPower ascending. Example:
	/// both scores 10 with ranks 3 and 5, so c2.rank.CompareTo(c1.rank) puts the rank-5 entry
	/// first.
	/// </summary>
	public static int AscendingOrder(core.PlayerRankInfo.data c1, core.PlayerRankInfo.data c2)
	{
		int result = 0;
		result = c1.score.CompareTo(c2.score);
		if (result == 0)
		{
			int rank = c2.rank;
			result = rank.CompareTo(c1.rank);
			if (result == 0)
			{
				result = c1.fightPower.CompareTo(c2.fightPower);
			}
		}
		return result;
	}

	/// <summary>
	/// Exact reverse of AscendingOrder: higher score first, then lower rank value, then higher
	/// fightPower.
	/// </summary>
	public static int DescendingOrder(core.PlayerRankInfo.data c1, core.PlayerRankInfo.data c2)
	{
		int result = 0;
		result = c2.score.CompareTo(c1.score);
		if (result == 0)
		{
			int rank = c1.rank;
			result = rank.CompareTo(c2.rank);
			if (result == 0)
			{
				result = c2.fightPower.CompareTo(c1.fightPower);
			}
		}
		return result;
	}

	/// <summary>
	/// Higher score first; among equal scores the smaller lastUpdateTime comes first.
	/// </summary>
	public static int DescendingOrder(ArenaInfo c1, ArenaInfo c2)
	{
		int result = 0;
		result = c2.score.CompareTo(c1.score);
		if (result == 0)
		{
			result = c1.lastUpdateTime.CompareTo(c2.lastUpdateTime);
		}
		return result;
	}

	/// <summary>
	/// A serverId of 0 counts as the current server, so such an entry matches on cid alone.
	/// </summary>
	public bool IsSelf()
	{
		return (this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id;
	}

	public void SetData(core.FightReviewInfo.summarySideInfo _info)
	{
		// A null summary leaves every field unchanged, including isSelf.
		if (_info == null)
		{
			return;
		}
		this.cid = _info.cid;
		this.score = _info.score;
		this.icon = _info.icon;
		this.name = _info.name;
		this.teamLevel = _info.teamLevel;
		this.guildName = _info.guildName;
		this.vipLevel = _info.vipLv;
		this.borderId = _info.borderId;
		this.serverId = _info.serverId;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	/// <summary>
	/// guildName and score are reset here rather than kept from an earlier fill.
	/// </summary>
	public void SetData(core.JinBiaoSai.contestantInfo _info)
	{
		this.serverId = _info.sid;
		this.cid = _info.cid;
		this.name = _info.name;
		this.icon = _info.icon;
		this.teamLevel = _info.teamLv;
		this.vipLevel = _info.vipLv;
		this.fightPower = _info.fightpower;
		this.borderId = _info.borderId;
		this.guildName = string.Empty;
		this.score = 0L;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	/// <summary>
	/// serverId is not set here, so isSelf uses whatever serverId the instance already had; on a
	/// fresh instance that is 0, and the match is by cid alone.
	/// </summary>
	public void SetData(long _id, string _cName, string _guildName, int _teamLvl, int _vipLvl, int _portraitId)
	{
		this.cid = _id;
		this.name = _cName;
		this.guildName = _guildName;
		this.teamLevel = _teamLvl;
		this.vipLevel = _vipLvl;
		this.icon = _portraitId;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	/// <summary>
	/// serverId is not written here either, so isSelf depends on the value left by an earlier fill.
	/// </summary>
	public void SetData(core.FriendInfo.data _info)
	{
		this.cid = _info.cid;
		this.name = _info.name;
		this.guildName = _info.guildName;
		this.teamLevel = _info.teamLevel;
		this.vipLevel = _info.vipLv;
		this.icon = _info.icon;
		this.borderId = _info.borderId;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	/// <summary>
	/// Only identity and border fields are copied; score, levels and guild keep their previous
	/// values.
	/// </summary>
	public void SetData(core.TJArenaDefender.data _player)
	{
		this.cid = _player.cid;
		this.name = _player.name;
		this.icon = _player.icon;
		this.borderId = _player.borderId;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	public void SetData(core.Mine.mineFriend _player)
	{
		this.cid = _player.cid;
		this.name = _player.name;
		this.icon = _player.icon;
		this.guildName = _player.guildName;
		this.borderId = _player.borderId;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	public long cid;

	public string name = string.Empty;

	public string guildName = string.Empty;

	public long score;

	public int icon;

	public int fightPower;

	public int teamLevel;

	public int vipLevel;

	public int serverId;

	public int borderId;

	public bool isSelf;

	/// <summary>
	/// Tie breaker in DescendingOrder(ArenaInfo, ArenaInfo): among equal scores, smaller values
	/// sort first.
	/// </summary>
	public int lastUpdateTime;
}
