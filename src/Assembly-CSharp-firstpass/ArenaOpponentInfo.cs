/// <summary>
/// Extends ArenaInfo with a ranking position and a win, draw and loss record, filled from ranking
/// messages for several game modes. Each SetData overload maps its message onto the shared fields
/// and then recomputes isSelf. Most overloads reuse score for whatever that ranking measures, so
/// score-based comparers then order by that measure. Sort orders entries by ranking.
/// </summary>
public class ArenaOpponentInfo : ArenaInfo
{
	public ArenaOpponentInfo()
	{
	}

	/// <summary>
	/// score holds the data's level here. The rank comes from the caller rather than from the data.
	/// </summary>
	public void SetData(core.EndlessRankInfo.data _data, int _rank)
	{
		this.cid = _data.cid;
		this.icon = _data.icon;
		this.name = _data.name;
		this.teamLevel = _data.teamLevel;
		this.score = (long)_data.level;
		this.vipLevel = _data.vipLv;
		this.guildName = _data.guildName;
		this.borderId = _data.borderId;
		this.ranking = _rank;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	/// <summary>
	/// The only overload here that sets serverId and the fight record fields. serverId is assigned
	/// before isSelf is computed, so the server check uses the entry's own server.
	/// </summary>
	public void SetData(core.PlayerRankInfo.data rank)
	{
		this.cid = rank.cid;
		this.fightPower = rank.fightPower;
		this.teamLevel = rank.teamLevel;
		this.guildName = rank.guildName;
		this.icon = rank.icon;
		this.name = rank.name;
		this.score = rank.score;
		this.ranking = rank.rank;
		this.vipLevel = rank.vipLv;
		this.borderId = rank.borderId;
		this.serverId = rank.serverId;
		this.winTime = rank.winTimes;
		this.drawTime = rank.drawTimes;
		this.loseTime = rank.lossTimes;
		this.isFightToday = rank.isFightToday;
		this.lastFightResult = rank.lastFightResult;
		this.lastUpdateTime = rank.lastUpdateTime;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	/// <summary>
	/// Overwrites isSelf with the given flag whatever the cid or server; the next SetData call
	/// recomputes it.
	/// </summary>
	public void SetSelfVote(bool _selfVote)
	{
		this.isSelf = _selfVote;
	}

	/// <summary>
	/// serverId is not set, so isSelf relies on the serverId the instance already holds.
	/// </summary>
	public void SetData(core.TDCActivityRankInfo.data _data)
	{
		this.cid = _data.cid;
		this.score = _data.score;
		this.name = _data.name;
		this.icon = _data.icon;
		this.ranking = _data.rank;
		this.guildName = _data.guildName;
		this.teamLevel = _data.teamLv;
		this.vipLevel = _data.vipLv;
		this.borderId = _data.borderId;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	public void SetData(core.FGActivityRankInfo.data _data)
	{
		this.cid = _data.cid;
		this.score = _data.score;
		this.name = _data.name;
		this.icon = _data.icon;
		this.ranking = _data.rank;
		this.guildName = _data.guildName;
		this.teamLevel = _data.teamLv;
		this.vipLevel = _data.vipLv;
		this.borderId = _data.borderId;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	/// <summary>
	/// score carries the hunt count, and guildName keeps its previous value.
	/// </summary>
	public void SetData(core.TreasureHuntActivity.huntRankPlayer _data)
	{
		this.ranking = _data.rank;
		this.cid = _data.cid;
		this.name = _data.name;
		this.icon = _data.icon;
		this.score = (long)_data.num;
		this.teamLevel = _data.teamLv;
		this.vipLevel = _data.vipLv;
		this.borderId = _data.borderId;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	/// <summary>
	/// Both score and teamLevel receive the team level.
	/// </summary>
	public void SetData(core.PlayerTeamRank.data _data)
	{
		this.ranking = _data.rank;
		this.cid = _data.cid;
		this.name = _data.name;
		this.icon = _data.icon;
		this.score = (long)_data.teamLevel;
		this.teamLevel = _data.teamLevel;
		this.vipLevel = _data.vipLv;
		this.guildName = _data.guildName;
		this.borderId = _data.borderId;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	/// <summary>
	/// score receives the fight power, while the fightPower field keeps its previous value.
	/// </summary>
	public void SetData(core.PlayerPowerRank.data _data)
	{
		this.ranking = _data.rank;
		this.cid = _data.cid;
		this.name = _data.name;
		this.icon = _data.icon;
		this.score = (long)_data.fightPower;
		this.teamLevel = _data.teamLv;
		this.vipLevel = _data.vipLv;
		this.guildName = _data.guildName;
		this.borderId = _data.borderId;
		this.isSelf = ((this.serverId == 0 || this.serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}

	/// <summary>
	/// Ascending by ranking, so rank 1 sorts before rank 2.
	/// </summary>
	public static int Sort(ArenaOpponentInfo x, ArenaOpponentInfo y)
	{
		return x.ranking.CompareTo(y.ranking);
	}

	public int ranking;

	public int winTime;

	public int drawTime;

	public int loseTime;

	public bool isFightToday;

	public int lastFightResult;
}
