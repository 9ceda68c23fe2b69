using System;

/// <summary>
/// The current player's own arena state, filled from an arena query plus profile values passed in
/// separately.
/// </summary>
public class PlayerArenaInfo : ArenaOpponentInfo
{
	public PlayerArenaInfo()
	{
	}

	public void SetData(ixvetec.S_QueryPlayerArenaInfo.data data, string _name, int _teamLvl, int _vipLvl, int _borderId)
	{
		this.cid = data.cId;
		this.guildName = data.guildName;
		this.icon = data.icon;
		this.score = data.score;
		this.ranking = data.ranking;
		this.rowWin = data.rowWin;
		this.totalWin = data.totalWin;
		// The cooldown end is stored as an absolute time. cdtime is added as milliseconds to
		// serverNow, while remainRecoverTime below is added as seconds.
		this.completeTime = PluginSingleton<VersionMgr>.Instance.serverNow.AddMilliseconds((double)data.cdtime);
		this.todayFightCount = data.todayFightCount;
		this.todayResetCDCounts = data.resetCDTimes;
		this.todayResetFightCountTimes = data.todayResetFightCountTimes;
		this.season = data.season;
		this.completeRecoverTime = PluginSingleton<VersionMgr>.Instance.serverNow.AddSeconds((double)data.remainRecoverTime);
		this.name = _name;
		this.teamLevel = _teamLvl;
		this.vipLevel = _vipLvl;
		this.borderId = _borderId;
		// serverId becomes the selected server, but isSelf is not recomputed here.
		this.serverId = PluginSingleton<PlayerInforMgr>.Instance.selectServer;
	}

	public int rowWin;

	public int totalWin;

	public int todayFightCount;

	public int todayResetFightCountTimes;

	public int todayResetCDCounts;

	public DateTime completeTime = DateTime.Now;

	public DateTime completeRecoverTime = DateTime.Now;

	public int season;
}
