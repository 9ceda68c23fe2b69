/*
 * Holds one balance-arena opponent. SetData copies the server's opponent record into the inherited
 * arena fields and into this class's own fields. It then calls OnSetDefendTeamData, which rebuilds
 * defendTeam from the card id list with one slot per index.
 */
using System.Collections.Generic;

public class BalanceArenaInfo : ArenaOpponentInfo
{
	public List<int> cardIDList;      //对方8个卡牌
	private int forbidID;             //对方禁卡
	public bool isWin;                //玩家是否胜利（对方失败）

	//可挑战对手新增
	public BalanceTeamData attackTeam = new BalanceTeamData();
	public BalanceTeamData defendTeam;
	public int todayGetCoin;        //当日已获功勋
	public int canGetCoin;          //本场可获功勋
	public int canGetScore;         //本场可获积分

	public BalanceArenaInfo()
	{
	}

	public int ForbidID
	{
		// Reads the last entry of cardIDList. For an eight-entry team that is index 7, the slot
		// BalanceTeamData.OnSetTeamData treats as the forbidden card. An empty list gives index -1
		// and throws.
		get { return cardIDList[cardIDList.Count - 1]; }
		set { forbidID = value; }
	}
	
	public void SetData(core.Balance.opponent _data)
	{
		//ArenaOpponentInfo
		serverId = _data.serverId;
		cid = _data.cid;
		name = _data.name;
		teamLevel = _data.teamLevel;
		guildName = _data.guildName;
		score = _data.score;
		ranking = _data.rank;
		borderId = _data.borderId;
		vipLevel = _data.vipLv;
		icon = _data.icon;

		//BalanceArenaInfo
		cardIDList = _data.team;
		isWin = _data.isWin;

		todayGetCoin = _data.accumulatedCoin;
		canGetCoin = _data.gainCoin;
		canGetScore = _data.gainScore;

		winTime  = _data.winTimes;
		loseTime = _data.lossTimes;

		// cardIDList was already assigned above; this call assigns the same list again and builds
		// a fresh defendTeam from it.
		OnSetDefendTeamData(_data.team);

		// True only when the opponent is the local player: server id 0 or the selected server, and
		// the same character id.
		isSelf = (serverId == 0 || serverId == PluginSingleton<PlayerInforMgr>.Instance.selectServer) && (cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id);
	}
	
	
	
	public void OnSetDefendTeamData(List<int> _cardList)
	{
		this.cardIDList = _cardList;

		// A new team is made on every call, so slots from an earlier, longer list never linger.
		defendTeam      = new BalanceTeamData();

		for(int i = 0; i < _cardList.Count; i++)
		{
			RefresBattleTeamInfo(defendTeam,_cardList[i],i);
		}
	}
	
	/// <summary>
	/// Builds a card from a free-card id and stores it at index in the given team; OnSetTeamData
	/// decides whether that index is a battle, reserve or forbid slot.
	/// </summary>
	public void RefresBattleTeamInfo(BalanceTeamData _teamData, int freeCardid, int index)
	{
		BalanceTeamData team = _teamData;
		CardInfo card = new CardInfo();
		card.SetFreeCardData(freeCardid);
		team.OnSetTeamData(index, card);
	}
}
