/*
 * Client-side ladder arena manager. Init registers packet handlers for message group 11 and
 * creates the three ladder teams, and Clear unregisters the same handlers. Server replies land in
 * the S-prefixed handlers, which refill shared state: the player's ladder info, season, free-card
 * lists, teams, fight records and rankings. The Send_ methods issue the matching requests. The
 * info reply chains into a team-list query, so selectFreeCard is rebuilt before
 * RefreshLadderTeamInfo looks free cards up. Opponent teams are rebuilt separately into
 * otherTeamList from a full card, equipment and camp snapshot.
 */
using core;
using System;
using System.Collections.Generic;
using UnityEngine;

public class LadderArenaMgr : PluginSingleton<LadderArenaMgr>
{
	public LadderArenaInfo ladderInfo = new LadderArenaInfo();
	public LadderSeason ladderSeason = new LadderSeason();
	/// <summary>
	/// Three teams; slot 0-2 holds TeamType.Ladder_1 onward, while server team indices are 1-based.
	/// </summary>
	public CardTeamData[] ladderTeamList = new CardTeamData[3]; 
	/// <summary>
	/// Free cards on offer now, rebuilt by each free-card reply; RefreshLadderTeamInfo reuses these
	/// objects by sId.
	/// </summary>
	public List<CardInfo> selectFreeCard = new List<CardInfo>();
	public List<CardInfo> nextFreeCard = new List<CardInfo>();
	public List<LadderArenaInfo> rankList = new List<LadderArenaInfo>();
	public List<LadderArenaInfo> preRankList = new List<LadderArenaInfo>();
	/// <summary>
	/// curRank and preRank stay -1 when the local player is absent from the matching list.
	/// </summary>
	public int curRank;
	public int preRank;
	public List<LadderFightRecord> recordList = new List<LadderFightRecord>();
	public List<DamageRecordInfo> damageRecordList = new List<DamageRecordInfo>();

	public LadderArenaInfo otherPlayerInfo = new LadderArenaInfo();
	public GuardianInfo otherGuardianInfo = new GuardianInfo();
	public CardTeamData[] otherTeamList = new CardTeamData[3];
	public RefGuildBuildingLevel otherPvpBuilding = null;

	public bool giveUp = false;

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 160, S0ba0_LadderArenaInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 161, S0ba1_UpdatePlayerLadderInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 162, S0ba2_UpdateLadderSeasonInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 166, S0ba6_SelectFreeCard, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 167, S0ba7_UpdateFreeCard, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 176, S0bb0_GetLadderTeamList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 177, S0bb1_SaveLadderTeamList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 186, S0bba_GetFightRecordList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 187, S0bbb_GetFightRecordDetail, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 192, S0bc0_LadderArenaRankList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 193, S0bc1_OtherPlayerTeamList, true);
		// Ladder_1 + i relies on the three ladder team types being consecutive enum values.
		for (int i = 0; i < ladderTeamList.Length; i++)
		{
			ladderTeamList[i] = new CardTeamData((TeamType)((int)TeamType.Ladder_1 + i));
		}
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 160, S0ba0_LadderArenaInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 161, S0ba1_UpdatePlayerLadderInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 162, S0ba2_UpdateLadderSeasonInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 166, S0ba6_SelectFreeCard);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 167, S0ba7_UpdateFreeCard);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 176, S0bb0_GetLadderTeamList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 177, S0bb1_SaveLadderTeamList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 186, S0bba_GetFightRecordList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 187, S0bbb_GetFightRecordDetail);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 192, S0bc0_LadderArenaRankList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 193, S0bc1_OtherPlayerTeamList);
	}

	public void RefreshLadderTeamInfo(core.LadderArenaTeam.data _data)
	{
		// teamIndex is 1-based, so team 1 goes to ladderTeamList[0]; a value outside 1-3 throws.
		CardTeamData team = ladderTeamList[_data.teamIndex - 1];
		for (int i = 0; i < _data.battleCards.Count; i++)
		{
			core.LadderArenaTeam.cardType cardType = _data.battleCards[i];
			CardInfo card = null;
			// Type 1 is an owned card looked up by sId. Type 2 is a free card, reused from
			// selectFreeCard or else built new. Any other type, or a sid of 0, leaves the slot
			// null.
			if (cardType.type == 1 && cardType.cardSid > 0)
			{
				card = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(cardType.cardSid);
			}
			else if (cardType.type == 2 && cardType.cardSid > 0)
			{
				card = GetFreeCard(cardType.cardSid);
				if (card == null)
				{
					FreeCardInfo free = new FreeCardInfo();
					free.SetFreeCardData(cardType.cardSid);
					card = free;
				}
			}
			team.SetBattle(i, card);
		}
		for (int i = 0; i < _data.reserveCards.Count; i++)
		{
			core.LadderArenaTeam.cardType cardType = _data.reserveCards[i];
			CardInfo card = null;
			if (cardType.type == 1 && cardType.cardSid > 0)
			{
				card = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(cardType.cardSid);
			}
			else if (cardType.type == 2 && cardType.cardSid > 0)
			{
				card = GetFreeCard(cardType.cardSid);
				if (card == null)
				{
					FreeCardInfo free = new FreeCardInfo();
					free.SetFreeCardData(cardType.cardSid);
					card = free;
				}
			}
			team.SetReserve(i, card);
		}
	}

	public void RefreshOtherTeamDetail(List<core.LadderArenaTeam.data> _teamList, List<core.CardInfo.data> _cardList, List<core.EquipInfo.data> _equipList, List<int> _campList, int _guildPVPLv, core.GuardianInfo.data _guardianInfo, ArenaInfo _player)
	{
		// All three teams are recreated as Normal teams on each call, so a team missing from
		// _teamList stays empty.
		for (int i = 0; i < otherTeamList.Length; i++)
		{
			otherTeamList[i] = new CardTeamData(TeamType.Normal);
		}
		// Equipment is grouped per card sId and attached once when each card is built below.
		Dictionary<long, List<EquipInfo>> cardEquipMap = EquipInfo.GetCardEquipMap(_equipList);
		Dictionary<CampType, CampSkillInfo> campMap = CampSkillInfo.GetCampSkill(_campList);
		otherGuardianInfo.SetData(_guardianInfo, _player.teamLevel);
		Dictionary<long, CardInfo> dic = new Dictionary<long, CardInfo>();
		foreach (core.CardInfo.data data in _cardList)
		{
			// Skips duplicate and non-positive sIds, so the first record for an sId wins.
			if (dic.ContainsKey(data.sId) || data.sId <= 0)
				continue;
			CardInfo card = new CardInfo();
			card.SetData(data, false);
			if (cardEquipMap.ContainsKey(card.sId))
				card.RefreshExtraEquips(cardEquipMap[card.sId]);
			dic.Add(card.sId, card);
		}
		for (int i = 0; i < _teamList.Count; i++)
		{
			core.LadderArenaTeam.data _data = _teamList[i];
			CardTeamData team = otherTeamList[_data.teamIndex - 1];
			// The loop bound is the team's own slot count, and that index is used on the server
			// list, so battleCards must hold at least that many entries.
			for (int j = 0; j < team.recordBattle.Count; j++)
			{
				core.LadderArenaTeam.cardType cardType = _data.battleCards[j];
				CardInfo card = null;
				if (cardType.type == 1 && cardType.cardSid > 0)
				{
					dic.TryGetValue(cardType.cardSid, out card);
				}
				else if (cardType.type == 2 && cardType.cardSid > 0)
				{
					// Free cards are always built new here; selectFreeCard is not consulted.
					FreeCardInfo free = new FreeCardInfo();
					free.SetFreeCardData(cardType.cardSid);
					card = free;
				}
				// An owned card used in several slots is one shared object, so card.team ends up
				// as the last team that placed it.
				if (card != null)
				{
					card.campSkillList = campMap;
					card.guardianInfo = otherGuardianInfo;
					card.team = team;
				}
				team.SetBattle(j, card);
			}
			for (int j = 0; j < team.recordReserve.Count; j++)
			{
				core.LadderArenaTeam.cardType cardType = _data.reserveCards[j];
				CardInfo card = null;
				if (cardType.type == 1 && cardType.cardSid > 0)
				{
					dic.TryGetValue(cardType.cardSid, out card);
				}
				else if (cardType.type == 2 && cardType.cardSid > 0)
				{
					FreeCardInfo free = new FreeCardInfo();
					free.SetFreeCardData(cardType.cardSid);
					card = free;
				}
				if (card != null)
				{
					card.campSkillList = campMap;
					card.guardianInfo = otherGuardianInfo;
					card.team = team;
				}
				team.SetReserve(j, card);
			}
		}
		// Arena-school building data at the opponent's guild PvP level.
		otherPvpBuilding = RefGuildBuildingLevel.GetBuildingLevelData(GuildBuildingType.GBType_ArenaSchool, _guildPVPLv);
	}

	public FreeCardInfo GetFreeCard(long _id)
	{
		// Linear search by sId; returns null when nothing matches or when the match is not a
		// FreeCardInfo.
		for (int i = 0; i < selectFreeCard.Count; i++)
		{
			if (selectFreeCard[i].sId == _id)
				return selectFreeCard[i] as FreeCardInfo;
		}
		return null;
	}

	/// <summary>
	/// True if any of the three ladder teams contains the card.
	/// </summary>
	public bool IsExistTeamBySid(long p)
	{
		bool flag = false;
		for (int i = 0; i < ladderTeamList.Length; i++)
		{
			if (ladderTeamList[i].IsExistTeamBySid(p))
			{
				flag = true;
				break;
			}
		}
		return flag;
	}

	/// <summary>
	/// True only when a team holds this card and it is that team's single member; for example, a
	/// team whose one card is sId 42 gives true for 42. Null teams are skipped.
	/// </summary>
	public bool IsInOnCardTeam(long sId)
	{
		for (int i = 0; i < ladderTeamList.Length; i++)
		{
			if (ladderTeamList[i] != null)
			{
				if (ladderTeamList[i].IsExistTeamBySid(sId))
				{
					if (ladderTeamList[i].GetMembersCount() == 1)
						return true;
				}
			}
		}
		return false;
	}
	
	#region 回调部分

	/// <summary>
	/// Full info reply: replaces self info, both free-card lists and the season, then requests the
	/// team list.
	/// </summary>
	void S0ba0_LadderArenaInfo(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_LadderArena_QueryInfo.data data = _msg.GetPacketData<ixvetec.S_LadderArena_QueryInfo.data>();
		ladderInfo.SetData(data.selfInfo);

		selectFreeCard.Clear();
		nextFreeCard.Clear();
		for (int i = 0; i < data.curCardList.Count; i++)
		{
			// Ids of 0 or below are skipped, so the list holds only actual free cards and its
			// positions need not match the packet's.
			if (data.curCardList[i] <= 0) continue;
			FreeCardInfo card = new FreeCardInfo();
			card.SetFreeCardData(data.curCardList[i]);
			selectFreeCard.Add(card);
		}
		for (int i = 0; i < data.nextFreeList.Count; i++)
		{
			if (data.nextFreeList[i] <= 0) continue;
			FreeCardInfo card = new FreeCardInfo();
			card.SetFreeCardData(data.nextFreeList[i]);
			nextFreeCard.Add(card);
		}

		ladderSeason.SetData(data.ladderInfo);
		
		// Sent after selectFreeCard is rebuilt, so the team reply can reuse these free-card
		// objects.
		PluginSingleton<LadderArenaMgr>.Instance.Send_QueryTeamList();
	}

	void S0ba1_UpdatePlayerLadderInfo(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_LadderArena_PlayerInfoChange.data data = _msg.GetPacketData<ixvetec.S_LadderArena_PlayerInfoChange.data>();
		ladderInfo.SetData(data.selfInfo);
	}

	void S0ba2_UpdateLadderSeasonInfo(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_LadderArena_StateChange.data data = _msg.GetPacketData<ixvetec.S_LadderArena_StateChange.data>();
		ladderSeason.SetData(data.ladderInfo);
	}
	
	/// <summary>
	/// Same list rebuild as the info reply, without touching self info or season and without
	/// requesting teams.
	/// </summary>
	void S0ba6_SelectFreeCard(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_LadderArena_SelectFreeCard.data data = _msg.GetPacketData<ixvetec.S_LadderArena_SelectFreeCard.data>();

		selectFreeCard.Clear();
		nextFreeCard.Clear();
		for (int i = 0; i < data.curCardList.Count; i++)
		{
			if (data.curCardList[i] <= 0) continue;
			FreeCardInfo card = new FreeCardInfo();
			card.SetFreeCardData(data.curCardList[i]);
			selectFreeCard.Add(card);
		}
		for (int i = 0; i < data.nextFreeList.Count; i++)
		{
			if (data.nextFreeList[i] <= 0) continue;
			FreeCardInfo card = new FreeCardInfo();
			card.SetFreeCardData(data.nextFreeList[i]);
			nextFreeCard.Add(card);
		}
	}

	/// <summary>
	/// Identical rebuild to S0ba6_SelectFreeCard for the update packet.
	/// </summary>
	void S0ba7_UpdateFreeCard(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_LadderArena_UpdateFreeCard.data data = _msg.GetPacketData<ixvetec.S_LadderArena_UpdateFreeCard.data>();
		
		selectFreeCard.Clear();
		nextFreeCard.Clear();
		for (int i = 0; i < data.curCardList.Count; i++)
		{
			if (data.curCardList[i] <= 0) continue;
			FreeCardInfo card = new FreeCardInfo();
			card.SetFreeCardData(data.curCardList[i]);
			selectFreeCard.Add(card);
		}
		for (int i = 0; i < data.nextFreeList.Count; i++)
		{
			if (data.nextFreeList[i] <= 0) continue;
			FreeCardInfo card = new FreeCardInfo();
			card.SetFreeCardData(data.nextFreeList[i]);
			nextFreeCard.Add(card);
		}
	}

	void S0bb0_GetLadderTeamList(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_LadderArena_TeamList.data data = _msg.GetPacketData<ixvetec.S_LadderArena_TeamList.data>();
		// All teams are reset before the reply is applied, so a team the server omits ends up
		// empty.
		for (int i = 0; i < ladderTeamList.Length; i++)
		{
			ladderTeamList[i] = new CardTeamData((TeamType)((int)TeamType.Ladder_1 + i));
		}
		for (int i = 0; i < data.teamList.Count; i++)
		{
			RefreshLadderTeamInfo(data.teamList[i]);
		}
	}

	private void S0bb1_SaveLadderTeamList(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_LadderArena_SaveTeamList.data data = _msg.GetPacketData<ixvetec.S_LadderArena_SaveTeamList.data>();
		// On success, the returned teams replace the local ones the same way as the team-list
		// reply; any other result is shown as its enum name.
		if (data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			for (int i = 0; i < ladderTeamList.Length; i++)
			{
				ladderTeamList[i] = new CardTeamData((TeamType)((int)TeamType.Ladder_1 + i));
			}
			for (int i = 0; i < data.teamList.Count; i++)
			{
				RefreshLadderTeamInfo(data.teamList[i]);
			}
		}
        else
        {
			GameMessage.ShowMessage(data.ret.ToString());
        }
	}

	private void S0bba_GetFightRecordList(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_LadderArena_FightRecordList.data data = _msg.GetPacketData<ixvetec.S_LadderArena_FightRecordList.data>();
		// Replaces the record list, then orders it with LadderFightRecord.Sort.
		recordList.Clear();
		for (int i = 0; i < data.reviewList.Count; i++)
		{
			LadderFightRecord rd = new LadderFightRecord();
			rd.SetData(data.reviewList[i]);
			recordList.Add(rd);
		}
		recordList.Sort(LadderFightRecord.Sort);
	}

	private void S0bbb_GetFightRecordDetail(CrystalNetClient.NetworkPacket _msg)
	{
	}

	private void S0bc0_LadderArenaRankList(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_LadderArena_PlayerRank.data data = _msg.GetPacketData<ixvetec.S_LadderArena_PlayerRank.data>();

		rankList.Clear();
		// curRank takes the ranking of the entry flagged isSelf before sorting; if several are
		// flagged, the last one read wins.
		curRank = -1;
		for (int i = 0; i < data.rankList.Count; i++)
		{
			LadderArenaInfo info = new LadderArenaInfo();
			info.SetData(data.rankList[i]);
			if(info.isSelf)
				curRank = info.ranking;
			rankList.Add(info);
		}
		rankList.Sort(LadderArenaInfo.Sort);

		preRankList.Clear();
		// Same rebuild for the previous ranking list into preRankList and preRank.
		preRank = -1;
		for (int i = 0; i < data.beforeRankList.Count; i++)
		{
			LadderArenaInfo info = new LadderArenaInfo();
			info.SetData(data.beforeRankList[i]);
			if (info.isSelf)
				preRank = info.ranking;
			preRankList.Add(info);
		}
		preRankList.Sort(LadderArenaInfo.Sort);
	}

	private void S0bc1_OtherPlayerTeamList(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_LadderArena_OtherTeamList.data data = _msg.GetPacketData<ixvetec.S_LadderArena_OtherTeamList.data>();
		// otherPlayerInfo is passed as the player whose teamLevel sets up the guardian, so its
		// current value is used.
		RefreshOtherTeamDetail(data.fightInfo.teamList, data.fightInfo.cardList, data.fightInfo.equipList, data.fightInfo.campList, data.fightInfo.guildPVPLv, data.fightInfo.guardianInfo, otherPlayerInfo);
	}
	#endregion

	#region 发送部分

	public void Send_QueryLadderArenaInfo()
	{
		// Sends only when the ladder arena unlock check passes; otherwise nothing is sent.
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.LadderArena, false))
		{
			Session.session.Send(make_C0ba0_LadderArena_QueryInfo.Make());
		}
	}

	/// <summary>
	/// The reply is handled by S0ba6_SelectFreeCard, registered as group 11, code 166.
	/// </summary>
	public void Send_SelectFreeCard(int _freeId)
	{
		Session.session.Send(make_C0ba6_LadderArena_SelectFreeCard.Make(_freeId));
	}

	public void Send_QueryTeamList()
	{
		Session.session.Send(make_C0bb0_LadderArena_TeamList.Make());
	}

	/// <summary>
	/// Serializes the record slots of each team with a 1-based teamIndex; RefreshLadderTeamInfo
	/// reads this format back.
	/// </summary>
	public void Send_SaveLadderTeamList()
	{
		List<core.LadderArenaTeam.data> teams = new List<core.LadderArenaTeam.data>();
		for (int i = 0; i < ladderTeamList.Length; i++)
		{
			core.LadderArenaTeam.data data = new core.LadderArenaTeam.data();
			data.teamIndex = i+1;
			CardTeamData team = ladderTeamList[i];
			for (int j = 0; j < team.recordBattle.Count; j++)
			{
				core.LadderArenaTeam.cardType type = new core.LadderArenaTeam.cardType();
				if (team.recordBattle[j] == null)
				{
					type.cardSid = 0;
					type.type = 0;
				}
				else
				{
					type.cardSid = team.recordBattle[j].sId;
					// Empty slots go as sid 0 and type 0, free cards as type 2 and every other
					// card as type 1.
					type.type = team.recordBattle[j] is FreeCardInfo ? 2 : 1;
				}
				data.battleCards.Add(type);
			}
			for (int j = 0; j < team.recordReserve.Count; j++)
			{
				core.LadderArenaTeam.cardType type = new core.LadderArenaTeam.cardType();
				if (team.recordReserve[j] == null)
				{
					type.cardSid = 0;
					type.type = 0;
				}
				else
				{
					type.cardSid = team.recordReserve[j].sId;
					type.type = team.recordReserve[j] is FreeCardInfo ? 2 : 1;
				}
				data.reserveCards.Add(type);
			}
			teams.Add(data);
		}
		Session.session.Send(make_C0bb1_LadderArena_SaveTeamList.Make(teams));
	}

	public void Send_QueryFightRecordList()
	{
		Session.session.Send(make_C0bba_LadderArena_FightRecordList.Make());
	}

	public void Send_QueryFightRecordDetail(long _fightId, int _round)
	{
		Session.session.Send(make_C0bbb_LadderArena_FightRecordDetail.Make(_fightId, _round));
	}

	public void Send_QueryRankList()
	{
		Session.session.Send(make_C0bc0_LadderArena_PlayerRank.Make());
	}

	public void Send_OtherTeamList(long _cid, int _serverId)
	{
		// The request takes the server id before cid, the reverse of this method's parameter
		// order.
		Session.session.Send(make_C0bc1_LadderArena_OtherTeamList.Make(_serverId, _cid));
	}

	#endregion
}
