/*
 * Keeps the client-side state of the guild mining activity and trades it with the server. Init
 * registers one reply handler per guild message, hooks a per-update timer and listens for the
 * player-info message. Clear undoes each of these, so the two lists must stay in step. Reply
 * handlers fill the shared fields (mines, guard cards, defence records, sweep flags, and the
 * current collect and plunder targets), while the Send_ methods only send requests, so UI code
 * reads results from the fields after replies arrive. The first successful activity-info reply
 * also fires one plunder search, and the timer marks collecting mines done once their end time
 * passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixvetec;
using core;
using UnityEngine;

public class GuildTDMgr : PluginSingleton<GuildTDMgr>
{
	public static string InvitedMines = "TD_Invite_Mines";
	/// <summary>
	/// Set from the activity-info and fight-times replies; CalculateSearchCostPrice scales the
	/// search price by it.
	/// </summary>
	public Int32 useTdActivityTimes = 0; //已探索挖矿活动次数
	public Int32 alreadyBuyTimes = 0; //已经购买次数
	public Int32 lastRefMineId = 0;//是否是刚挖到的矿
    public DateTime nextTime = System.DateTime.Now; //下次挑战时间

    /// <summary>
    /// Player's own mines, one entry per mineId: RefreshMineInfo updates an entry with a matching
    /// id instead of adding a second, and GetMineInfo returns the first match.
    /// </summary>
    public List<TDMineInfo> tdMineInfos = new List<TDMineInfo>();//矿
	/// <summary>
	/// Mirrors the server's list of guarding card sids: the 121d reply replaces it whole and the
	/// 121e/121f replies edit it; IsExistTDDefenceTeamBySid reads it.
	/// </summary>
	public List<Int64> garrisonCards = new List<long>();//有守卫的卡
	/// <summary>
	/// Three temporary team slots built from TeamType values 4, 5 and 6 in Init and again in
	/// ClearPlayerCache; IsExistTDTeamBySid indexes slots 0 to 2 directly, so the array must keep
	/// three non-null entries.
	/// </summary>
	public CardTeamData[] teamDatas_Temp = new CardTeamData[3];
	/// <summary>
	/// Target slots for the two map views that GetChallengeMine returns; search replies write into
	/// them in place, but ClearPlayerCache swaps in new objects, so a reference taken before a
	/// reset won't see later data.
	/// </summary>
	public TDMineInfo currentCollect = new TDMineInfo();
	public TDMineInfo currentPlunder = new TDMineInfo();

    /// <summary>
    /// Raised by the defence record reply when a record newer than the last stored time has result
    /// 1 and fight type 1.
    /// </summary>
    public bool needShowRecordFlag = false;
    public List<ArenaRecordInfo> recordList = new List<ArenaRecordInfo>();

	/// <summary>
	/// Mine ids already invited for, newest first and capped at ten by SaveInvitedMine;
	/// LoadLocalSaveData fills it from a colon-separated string.
	/// </summary>
	public List<Int32> invitedMines = new List<Int32>(5); //已经邀请过

	/// <summary>
	/// Sweep flag per ref id, filled by the 1229 reply; CheckTDMineCanSweep reads a missing key as
	/// not sweepable.
	/// </summary>
	public Dictionary<Int32, bool> sweepStatus = new Dictionary<Int32, Boolean>();

	//矿生产完成
	public static Action<TDMineInfo> onMineDone;
	public static Action onAtkMineExpired;
	/// <summary>
	/// One-shot guard so only the first successful activity-info reply starts the automatic plunder
	/// search; nothing in this class resets it, ClearPlayerCache included.
	/// </summary>
	private bool query = false;

    /// <summary>
    /// Must run before server replies are expected; each registration has a matching unregister in
    /// Clear with the same protocol, message id and method, which is what lets Clear find and
    /// remove it.
    /// </summary>
    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1210_GuildTDInfo,
                                                                     S1210_GuildTDInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1211_GuildTD_UpdateFightTimes,
                                                                     S1211_GuildTD_UpdateFightTimes);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1216_GuildTD_SearchAtkMine,
                                                                     S1216_GuildTD_SearchAtkMine);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1217_GuildTD_SearchOpenMine,
                                                                     S1217_GuildTD_SearchOpenMine);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1218_GuildTD_AcceptMinePrize,
                                                                     S1218_GuildTD_AcceptMinePrize);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121a_GuildTD_AddOrUpdateMine,
                                                                     S121a_GuildTD_AddOrUpdateMine);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121b_GuildTD_RemoveMine,
                                                                     S121b_GuildTD_RemoveMine);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121C_GuildTD_Robbed,
                                                                     S121C_GuildTD_Robbed);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121d_GuildTD_GarrisonCards,
                                                                     S121d_GuildTD_GarrisonCards);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121e_GuildTD_GarrisonCards_Add,
                                                                     S121e_GuildTD_GarrisonCards_Add);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121f_GuildTD_GarrisonCards_Remove,
                                                                     S121f_GuildTD_GarrisonCards_Remove);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    35,
                                                                    S1223_QueryDefenceRecordList);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1228_GuildTD_SweepMine,
                                                                     S1228_GuildTD_SweepMine);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1229_GuildTD_MineInfo,
                                                                     S1229_GuildTD_MineInfo);

		// The collect slot starts in search mode; ClearPlayerCache repeats this so a reset slot
		// matches the initial one.
		currentCollect.isSearch = true;
		for(int i = 0; i < 3;++i)
		{
			teamDatas_Temp[i] = new CardTeamData((TeamType)(4 + i));
		}
        // Drives OnRefreshTime on each player-info update, which is how collecting mines turn Done
        // without a server message.
        EventDelegate.Add(PluginSingleton<PlayerInforMgr>.Instance.onUpdate, OnRefreshTime);
        // LoadLocalSaveData treats the first argument of this message as the saved invite string.
        WinMsg.RegisterMsg(WinMsgType.OnGetPlayerInfo, LoadLocalSaveData);
    }

	/// <summary>
	/// Reverses Init; a handler added in Init without a matching line here stays registered after
	/// Clear.
	/// </summary>
	public void Clear()
	{
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                  (int)GuildTDMsg.S1210_GuildTDInfo,
                                                                   S1210_GuildTDInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1211_GuildTD_UpdateFightTimes,
                                                                     S1211_GuildTD_UpdateFightTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1216_GuildTD_SearchAtkMine,
                                                                     S1216_GuildTD_SearchAtkMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1217_GuildTD_SearchOpenMine,
                                                                     S1217_GuildTD_SearchOpenMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1218_GuildTD_AcceptMinePrize,
                                                                     S1218_GuildTD_AcceptMinePrize);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121a_GuildTD_AddOrUpdateMine,
                                                                     S121a_GuildTD_AddOrUpdateMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121b_GuildTD_RemoveMine,
                                                                     S121b_GuildTD_RemoveMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121C_GuildTD_Robbed,
                                                                     S121C_GuildTD_Robbed);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121d_GuildTD_GarrisonCards,
                                                                     S121d_GuildTD_GarrisonCards);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121e_GuildTD_GarrisonCards_Add,
                                                                     S121e_GuildTD_GarrisonCards_Add);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S121f_GuildTD_GarrisonCards_Remove,
                                                                     S121f_GuildTD_GarrisonCards_Remove);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    35,
                                                                    S1223_QueryDefenceRecordList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1228_GuildTD_SweepMine,
                                                                     S1228_GuildTD_SweepMine);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(ProtocolClassID.GuildProtocolID,
                                                                    (int)GuildTDMsg.S1229_GuildTD_MineInfo,
                                                                     S1229_GuildTD_MineInfo);
        EventDelegate.Remove(PluginSingleton<PlayerInforMgr>.Instance.onUpdate, this.OnRefreshTime);

        WinMsg.UnregisterMsg(WinMsgType.OnGetPlayerInfo, LoadLocalSaveData);
    }

    /// <summary>
    /// Upserts one mine: reuses the entry with the same id or appends a new one, then copies the
    /// packet data in, so duplicate ids in one reply collapse into one entry.
    /// </summary>
    void RefreshMineInfo(core.TDMineInfo.data _data)
    {
        TDMineInfo info = GetMineInfo(_data.mineID);
        if (info == null)
        {
            info = new TDMineInfo();
            tdMineInfos.Add(info);
        }
        info.SetData(_data);
    }

    /// <summary>
    /// Linear scan returning the first mine with the given id, or null; the remove handler hands
    /// this straight to List.Remove, which leaves the list unchanged for a null it doesn't hold.
    /// </summary>
    public TDMineInfo GetMineInfo(int _mineID)
    {
        for (int i = 0; i < tdMineInfos.Count; ++i)
        {
            if (tdMineInfos[i].mineId == _mineID)
            {
                return tdMineInfos[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Any view type other than Collect or Plunder yields null.
    /// </summary>
    public TDMineInfo GetChallengeMine(TDMapViewType _type)
    {
        switch (_type)
        {
            case TDMapViewType.Collect:
                return currentCollect;
            case TDMapViewType.Plunder:
                return currentPlunder;
            default:
                return null;
        }
    }

    /// <summary>
    /// Empties mines, records and guard cards and rebuilds the team and target slots as Init does;
    /// invited mines, sweep flags, counters and the query guard are left as they are.
    /// </summary>
    public void ClearPlayerCache()
    {
        tdMineInfos.Clear();
        for (int i = 0; i < teamDatas_Temp.Length; ++i)
        {
            teamDatas_Temp[i] = new CardTeamData((TeamType)(4+i));
        }
        currentCollect = new TDMineInfo();
        currentCollect.isSearch = true;
        currentPlunder = new TDMineInfo();
        recordList.Clear();
        garrisonCards.Clear();
    }

	//离开排兵重置卡位
	public void LeaveTDMineSearchTeam(long cardSid)
	{
		// Clears the card from the first slot holding it in each temporary team; the break ends
		// only the inner loop, so a card sitting in several teams is cleared from each.
		for(int i = 0;i < teamDatas_Temp.Length;++i)
		{
			CardTeamData teamData = teamDatas_Temp[i];
			if(teamData == null)
				continue;
			List<long> teamCardSIds = teamData.GetBattle();
			for(int j = 0; j < teamCardSIds.Count; ++j)
			{
				if(teamCardSIds[j] == cardSid)
				{
					teamData.SetBattle(j,null);
					break;
				}
			}
		}
	}

    /// <summary>
    /// Gathers the guard cards of every mine except the one passed in, matched by mineId; a card
    /// guarding several of those mines appears once per mine.
    /// </summary>
    public List<long> GetOtherTDDefenceTeam(TDMineInfo _mineInfo, Int32 _tower)
    {
		List<long> cardSIds = new List<long>();
        for (int i = 0; i < tdMineInfos.Count; ++i)
        {
            TDMineInfo mineInfo = tdMineInfos[i];
            if (mineInfo.mineId == _mineInfo.mineId)
            {
                continue;
            }
			cardSIds.AddRange(mineInfo.GetSelfGarrisonCards());
        }
		return cardSIds;
    }
    /// <summary>
    /// 读取存储的数据
    /// </summary>
    public void LoadLocalSaveData(params object[] _objs)
    {
        string invitedkey = string.Format("InvitedMines{0}{1}", PluginSingleton<PlayerInforMgr>.Instance.selectServer % 100, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id % 100);
        string invitedMinesValue = PlayerPrefs.GetString(invitedkey);
		invitedMinesValue =(string) _objs[0];
		// A null or empty string returns before the clear, so the current list is kept.
		if (string.IsNullOrEmpty(invitedMinesValue))
		{
			return ;
		}
		invitedMines.Clear();
		// Splits on ':' and keeps only ids above zero, in string order: "12:abc:0:7" yields [12,
		// 7], since a failed parse leaves 0.
		string[] ids = invitedMinesValue.Split(':');
		for (int i = 0; i < ids.Length; i++)
		{
			int id = 0;
			int.TryParse(ids[i], out id);
			if (id > 0)
			{
				invitedMines.Add(id);
			}
			
		}
	}

    /// <summary>
    /// Puts a new invite at the front and pushes the whole list to the server as one colon-joined
    /// client-data string; a duplicate id logs an error and sends nothing.
    /// </summary>
    public void SaveInvitedMine(int _id)
    {
		if (invitedMines.Contains(_id))
		{
			Debug.LogError("当前矿已经发生过邀请,不能重复邀请！");
			return ;
		}
        invitedMines.Insert(0, _id);
        // Keeps at most ten ids by dropping the eleventh, the oldest, right after the insert.
        if (invitedMines.Count > 10){ invitedMines.RemoveAt(10); }

        string newValue = string.Empty;
		for (int i = 0; i < invitedMines.Count && i < 10; ++i)
		{
			// Joins with ':' and no leading separator: [5, 7, 3] becomes "5:7:3", the form
			// LoadLocalSaveData splits back into the same order.
			newValue = string.Format("{0}{1}{2}", newValue, (newValue.Length <= 0 ? string.Empty : ":"), invitedMines[i]);
		}
        Session.session.Send(make_C0229_UpdateClientData.Make(0, 3, newValue));
    }

	public bool CheckAlreadySendInvited(int _mineId)
	{
		return invitedMines.Contains(_mineId);
	}

	public bool CheckTDMineCanSweep(Int32 refId)
	{
		// True only when the server has reported this ref id with status 1.
		return sweepStatus.ContainsKey(refId) && sweepStatus[refId];
	}

    #region 处理返回

    /// <summary>
    /// On failure shows the result code and changes nothing; on success stores the activity count
    /// and replaces the mine list entirely with the server's.
    /// </summary>
    private void S1210_GuildTDInfo(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_GuildTDInfo.data data = _msg.GetPacketData<ixvetec.S_GuildTDInfo.data>();
		if(data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.result.ToString());
			return ;
		}
        useTdActivityTimes = data.info.times;
		tdMineInfos.Clear();
		for(Int32 i = 0;i < data.info.mines.Count;++i)
		{
			RefreshMineInfo(data.info.mines[i]);
		}
		// Only the first successful reply sends the plunder search with reload set; later replies
		// leave the plunder target alone.
		if (!query)
		{
			query = true;
			Send_C1216_GuildTD_SearchAtkMine(true);
		}
	}

	private void S1211_GuildTD_UpdateFightTimes(CrystalNetClient.NetworkPacket _msg)
	{
        ixvetec.S_GuildTD_UpdateFightTimes.data data = _msg.GetPacketData<ixvetec.S_GuildTD_UpdateFightTimes.data>();
        useTdActivityTimes = data.times;
	}

    /// <summary>
    /// Success copies the found target into the plunder slot in place; any other result only shows
    /// its code and keeps the previous target.
    /// </summary>
    private void S1216_GuildTD_SearchAtkMine(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildTD_SearchAtkMine.data data = _msg.GetPacketData<ixvetec.S_GuildTD_SearchAtkMine.data>();
        switch (data.result)
        {
            case core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS:
                currentPlunder.SetData(data.info);
                break;

            default:
                GameMessage.ShowMessage(data.result.ToString());
                break;
        }
    }

    /// <summary>
    /// Like the plunder search but for the collect slot, which is set back to search mode after the
    /// new data is copied in.
    /// </summary>
    private void S1217_GuildTD_SearchOpenMine(CrystalNetClient.NetworkPacket _msg)
	{
        ixvetec.S_GuildTD_SearchOpenMine.data data = _msg.GetPacketData<ixvetec.S_GuildTD_SearchOpenMine.data>();
        switch (data.result)
        {
            case core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS:
                currentCollect.SetData(data.info);
				currentCollect.isSearch = true;
                break;

            default:
                GameMessage.ShowMessage(data.result.ToString());
                break;
        }
	}

    private void S1218_GuildTD_AcceptMinePrize(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_GuildTD_AcceptMinePrize.data data = _msg.GetPacketData<ixvetec.S_GuildTD_AcceptMinePrize.data>();
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            return;
        }
    }

	/// <summary>
	/// A pushed single-mine change, merged through RefreshMineInfo so it adds or updates by id.
	/// </summary>
	private void S121a_GuildTD_AddOrUpdateMine(CrystalNetClient.NetworkPacket _msg)
	{
        ixvetec.S_GuildTD_AddOrUpdateMine.data data = _msg.GetPacketData<ixvetec.S_GuildTD_AddOrUpdateMine.data>();
        RefreshMineInfo(data.info);
	}

    private void S121b_GuildTD_RemoveMine(CrystalNetClient.NetworkPacket _msg)
	{
        ixvetec.S_GuildTD_RemoveMine.data data = _msg.GetPacketData<ixvetec.S_GuildTD_RemoveMine.data>();
        tdMineInfos.Remove(GetMineInfo(data.mineID));
	}

    private void S121C_GuildTD_Robbed(CrystalNetClient.NetworkPacket _msg)
    {
        
    }

    /// <summary>
    /// Replaces the guard card list whole.
    /// </summary>
    private void S121d_GuildTD_GarrisonCards(CrystalNetClient.NetworkPacket _msg)
	{
        ixvetec.S_GuildTD_GarrisonCards.data data = _msg.GetPacketData<ixvetec.S_GuildTD_GarrisonCards.data>();
		garrisonCards.Clear();
		garrisonCards.AddRange(data.cards);
	}

    /// <summary>
    /// Adds each sid not yet present, so repeated pushes create no duplicates.
    /// </summary>
    private void S121e_GuildTD_GarrisonCards_Add(CrystalNetClient.NetworkPacket _msg)
	{
        ixvetec.S_GuildTD_GarrisonCards_Add.data data = _msg.GetPacketData<ixvetec.S_GuildTD_GarrisonCards_Add.data>();
		for(Int32 i = 0;i < data.cards.Count;++i)
		{
			if(!garrisonCards.Contains(data.cards[i]))
			{
				garrisonCards.Add(data.cards[i]);
			}
		}
	}

    /// <summary>
    /// Removes one occurrence of each listed sid; sids not in the list are skipped.
    /// </summary>
    private void S121f_GuildTD_GarrisonCards_Remove(CrystalNetClient.NetworkPacket _msg)
	{
        ixvetec.S_GuildTD_GarrisonCards_Remove.data data = _msg.GetPacketData<ixvetec.S_GuildTD_GarrisonCards_Remove.data>();
		for(Int32 i = 0;i < data.cards.Count;++i)
		{
			if(garrisonCards.Contains(data.cards[i]))
			{
				garrisonCards.Remove(data.cards[i]);
			}
		}
	}

    /// <summary>
    /// Rebuilds the defence record list from the reply, sorted by ArenaRecordInfo.CompareRecord,
    /// and decides whether new records must be flagged.
    /// </summary>
    private void S1223_QueryDefenceRecordList(CrystalNetClient.NetworkPacket _msg)
	{
        ixvetec.S_GuildTD_QueryDefenceRecordList.data data = _msg.GetPacketData<ixvetec.S_GuildTD_QueryDefenceRecordList.data>();

        string localSaveKey = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id + "TDRecordFinalTime";
        recordList.Clear();
        needShowRecordFlag = false;

        // The last acknowledged save time is kept per player id in LocalSave; with no stored value
        // every record counts as newer.
        long localSaveTime = LocalSave.HasKey(localSaveKey) ? long.Parse(LocalSave.GetString(localSaveKey)) : 0;
        long finalSaveTime = localSaveTime;

		foreach (core.FightReviewInfo.summary summary in data.summaryList)
		{
            ArenaRecordInfo record = new ArenaRecordInfo();
            record.SetData(summary);
            recordList.Add(record);
            // Example: stored time 100, records at 90 and 150 where only 150 has result 1 and
            // fight type 1: the flag is set and 150 is stored. If the record at 150 had another
            // result, the flag would stay false and 100 would stay stored.
            if (summary.saveTime > localSaveTime && record.result == 1 && record.fightType == 1)
            {
                needShowRecordFlag = true;
            }
            finalSaveTime = System.Math.Max(finalSaveTime, summary.saveTime);
        }
		recordList.Sort(ArenaRecordInfo.CompareRecord);
        // The stored time advances only when the flag is set, and then to the newest save time
        // among all records, not only the matching ones.
        if (needShowRecordFlag)
        {
            LocalSave.SetString(localSaveKey, finalSaveTime.ToString());
        }
	}
	
	/// <summary>
	/// Failures appear as a system-notice window, not the plain message the other handlers use.
	/// </summary>
	private void S1228_GuildTD_SweepMine(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_GuildTD_SweepMine.data data = _msg.GetPacketData<ixvetec.S_GuildTD_SweepMine.data>();
        switch (data.result)
        {
            case core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS:
               
                break;

            default:
                GameMessage.ShowSystemNotice(data.result.ToString(), MessageWindowType.SystemPrompt);
                break;
        }
	}

	/// <summary>
	/// Pairs refIds and status by index, so status needs at least as many entries as refIds; status
	/// 1 marks a ref id sweepable, any other value clears it, and unlisted ids keep their old flag.
	/// </summary>
	private void S1229_GuildTD_MineInfo(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_GuildTD_MineInfo.data data = _msg.GetPacketData<ixvetec.S_GuildTD_MineInfo.data>();
		for(Int32 i = 0;i < data.refIds.Count;++i)
		{
			sweepStatus[data.refIds[i]] = data.status[i] == 1;
		}
	}

    #endregion

    #region 发送接口

    /// <summary>
    /// Each sender below builds one request packet and sends it on the shared session; none of them
    /// change local state.
    /// </summary>
    public void Send_C1210_GuildTDInfo()
	{
		Session.session.Send(make_C1210_GuildTDInfo.Make());
	}
	public void Send_C1211_GuildTD_UpdateFightTimes()
	{
		Session.session.Send(make_C1211_GuildTD_UpdateFightTimes.Make());
	}

	public void Send_C1212_GuildTD_BuyFightTimes(Int32 _times)
	{
		Session.session.Send(make_C1212_GuildTD_BuyFightTimes.Make(_times));
	}

	public void Send_C1215_GuildTD_MineGarrsion(long _ownerCid,Int32 _position,Int32 _mineId, List<long> cards)
	{
		Session.session.Send(make_C1215_GuildTD_MineGarrsion.Make(_ownerCid,_position,_mineId,cards));
	}

	public void Send_C1216_GuildTD_SearchAtkMine(bool _reload)
	{
		Session.session.Send(make_C1216_GuildTD_SearchAtkMine.Make(_reload));
	}
	public void Send_C1218_GuildTD_AcceptMinePrize(long _ownerCid, Int32 _mineId)
	{
        Session.session.Send(make_C1218_GuildTD_AcceptMinePrize.Make(_ownerCid, _mineId));
    }

	public void Send_C1219_GuildTD_Help_AskMineInfo(Int32 _mineId, Int32 _arg)
	{
		Session.session.Send(make_C1219_GuildTD_Help_AskMineInfo.Make(_mineId, _arg));
	}

	public void Send_C1220_GuildTD_Send_HelpInfo(Int32 _mineId, Int32 _tower)
	{
		Session.session.Send(make_C1220_GuildTD_Send_HelpInfo.Make(_mineId, _tower));
	}

    public void Send_C1223_QueryDefenceRecordList()
	{
		Session.session.Send(make_C1223_GuildTD_QueryDefenceRecordList.Make());
	}

    public void Send_C1224_QueryDefenceRecordDetail(Int64 _fightID)
	{
		Session.session.Send(make_C1224_GuildTD_QueryDefenceRecordDetail.Make(_fightID));
	}

    public void Send_C1226_GuildTD_ObtainMine(Int32 _refId)
    {
        Session.session.Send(make_C1226_GuildTD_ObtainMine.Make(_refId));
    }

	public void Send_C121d_GuildTD_GarrisonCards()
	{
		Session.session.Send(make_C121d_GuildTD_GarrisonCards.Make());
	}

	public void Send_C1227_GuildTD_BeginObtainMine(Int32 _refId)
	{
		Session.session.Send(make_C1227_GuildTD_BeginObtainMine.Make(_refId));
	}

	public void Send_C1228_GuildTD_SweepMine(Int32 _refId)
	{
		Session.session.Send(make_C1228_GuildTD_SweepMine.Make(_refId));
	}

	public void Send_C1229_GuildTD_MineInfo(List<Int32> refIds)
	{
		Session.session.Send(make_C1229_GuildTD_MineInfo.Make(refIds));
	}

    #endregion

    /// <summary>
    /// 华山论剑搜索价格计算
    /// </summary>
    public Int32 CalculateSearchCostPrice()
    {
        Int32 moneyValue = 0;
        Int32 basePrice = RefFactor.GetRefFactor("TD_SearchMineCost_Base").Value;
        Int32 factor = RefFactor.GetRefFactor("TD_SearchMineCost_Adv").Value;
        Int32 max = RefFactor.GetRefFactor("TD_SearchMineCost_UpLim").Value;

        // Price grows linearly with the activity count and is then capped: base 10, step 5, cap 20
        // and 3 uses give min(10 + 15, 20) = 20. The three factors are read from config on every
        // call.
        moneyValue = basePrice + factor * useTdActivityTimes;
        moneyValue = Mathf.Min(moneyValue, max);
        return moneyValue;
    }

    /// <summary>
    /// Runs on every player-info update; a collecting mine with a positive id whose end time has
    /// passed is set to Done and announced through onMineDone, and the new status keeps it from
    /// being announced again.
    /// </summary>
    private void OnRefreshTime()
    {
        foreach (TDMineInfo mine in tdMineInfos)
        {
            if (mine.mineId > 0 && mine.status == TDMineStatus.Collecting)
            {
                if (PluginSingleton<VersionMgr>.Instance.Now > mine.endTime)
                {
                    mine.status = TDMineStatus.Done;
                    if (onMineDone != null)
                    {
                        onMineDone(mine);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 卡牌是否正在防守队伍中
    /// </summary>
    public bool IsExistTDDefenceTeamBySid(long _cardSid)
    {
		return garrisonCards.Contains(_cardSid);
    }

    /// <summary>
    /// 卡牌是否处于重生状态
    /// </summary>
    public bool CheckCardRebirth(long sId)
    {
        // Returns true as soon as any non-null mine reports the card through IsInOneCardTeam, and
        // false for an empty list.
        for (int i = 0; i < tdMineInfos.Count; ++i)
        {
            TDMineInfo mine = tdMineInfos[i];
            if (mine == null)
            {
                continue;
            }
            if (mine.IsInOneCardTeam(sId))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 获取没有守卫卡牌的矿
    /// </summary>
    public TDMineInfo GetUnGarrisonMine()
    {
        // Returns the first mine, in list order, with an empty own-guard list, or null when every
        // mine has guards or there are no mines.
        TDMineInfo mineInfo = null;
        for (int i = 0; i < tdMineInfos.Count; ++i)
        {
            TDMineInfo mine = tdMineInfos[i];
            if (mine.GetSelfGarrisonCards().Count == 0)
            {
                mineInfo = mine;
                break;
            }
        }
        return mineInfo;
    }
	/// <summary>
	/// 是否已经存在  探索队伍中
	/// </summary>
	/// <returns><c>true</c>, if td team by sid was existed, <c>false</c> otherwise.</returns>
	/// <param name="_sid">cardSid.</param>
	public bool IsExistTDTeamBySid(long _sid)
	{ 
		//查看临时队伍
		if(teamDatas_Temp[0].IsExistTeamBySid(_sid))
			return true;
		// Checks the three fixed slots in order; needs Init or ClearPlayerCache to have filled all
		// three.
		if(teamDatas_Temp[1].IsExistTeamBySid(_sid))
			return true;
		if(teamDatas_Temp[2].IsExistTeamBySid(_sid))
			return true;
		return false;
	}

	//只保存卡队伍
	public void LocalSaveTeam(CardTeamData[] _teamDatas)
	{
		// Copies each given team's recordBattle into the temp team at the same index; the argument
		// must hold at least three teams.
		for(int i = 0; i < teamDatas_Temp.Length;++i)
		{
			teamDatas_Temp[i].SetBattle(_teamDatas[i].recordBattle);
		}
	}

}
