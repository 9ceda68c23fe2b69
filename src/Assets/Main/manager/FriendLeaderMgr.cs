/*
 * Manages hiring mercenary cards from friends and recommended players, and the commission rewards
 * earned when one's own cards are hired. A query reply rebuilds the friend and recommended lists,
 * then asks GuildMercenaryMgr for each card's equipment. Equipment replies find the matching card
 * by sid and refresh it in place. A hire reply adds equipment to the card in selectHireInfo and
 * runs the success callback once. Commission replies rebuild rewardList, and the claim request
 * sends the IDs of every entry in it.
 */
using System.Collections.Generic;
using core;
using ixvetec;
using CrystalNetClient;

public class FriendMercenaryMgr : PluginSingleton<FriendMercenaryMgr>
{
    /// <summary>
    /// Set by the caller before a hire request; it is run and then cleared only on a successful
    /// hire reply.
    /// </summary>
    public System.Action hireSuccessFunc;										//租借成功回调
	public FriendMercenaryCard selectHireInfo;												//当前选中的租借数据
	public List<HireRewardInfo> rewardList = new List<HireRewardInfo>();							//租借奖励列表
	public List<FriendMercenaryCard> friendLeaderList = new List<FriendMercenaryCard>();							//好友租借列表
	public List<FriendMercenaryCard> recommendLeaderList = new List<FriendMercenaryCard>();	

    public void Init()
    {
        // Handlers are only registered when the feature flag is on; Clear unregisters them either
        // way.
        if(!PluginSingleton<VersionMgr>.Instance.openFriendLeader)
        {
            return;
        }
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 49, OnQueryMercenaryCards, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 50, OnHireMercenary, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 53, OnQueryCommissionInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 54, OnGetCommissionInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, 53, S1135_QueryGuildMercenaryCardEquipInfo, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 49, OnQueryMercenaryCards);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 50, OnHireMercenary);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 53, OnQueryCommissionInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 54, OnGetCommissionInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, 53, S1135_QueryGuildMercenaryCardEquipInfo);
    }

	/// <summary>
	/// 查询当前一条好友租借数据
	/// </summary>
	/// <param name="_sid"></param>
	/// <returns></returns>
	public FriendMercenaryCard GetMercenaryCard( long _sid )
	{
		// Searches the friend list before the recommended list, so if a sid appears in both, the
		// friend entry is returned; null means no match.
		for (int i = 0; i < friendLeaderList.Count; i++)
		{
			if( friendLeaderList[i].sId == _sid )
			{
				return friendLeaderList[i];
			}
		}

		for (int i = 0; i < recommendLeaderList.Count; i++)
		{
			if( recommendLeaderList[i].sId == _sid )
			{
				return recommendLeaderList[i];
			}
		}

		return null;
	}

    // ======== 协议 ======== //
    #region Net
	void OnQueryMercenaryCards(NetworkPacket _msg)
	{
		ixvetec.S_QueryMercenaryCards.data _data = _msg.GetPacketData<ixvetec.S_QueryMercenaryCards.data>();

		// Both lists are cleared first, so each reply replaces the lists fully; any type other
		// than FRIEND goes into the recommended list.
		friendLeaderList.Clear();
		recommendLeaderList.Clear();

		for (int i = 0, count = _data.mercenarys.Count; i < count; i++)
		{
			core.MercenaryInfo.data tmp = _data.mercenarys[i];
			if(tmp.mercenaryType == core.ProtoEnum.MercenaryType.FRIEND)
			{
				FriendMercenaryCard temp = new FriendMercenaryCard();
				temp.SetData(tmp);
				friendLeaderList.Add(temp);
			}
			else
			{
				FriendMercenaryCard temp = new FriendMercenaryCard();
				temp.SetData(tmp);
				recommendLeaderList.Add(temp);
			}
		}

        // Sends one equipment query per card; the replies arrive through the (17, 53) handler,
        // which updates these same objects by sid.
        for (int i = 0; i < friendLeaderList.Count; i++)
        {
            GuildMercenaryMgr.Instance.Send_QueryGuildMercenaryCardEquipInfo(friendLeaderList[i].sId, friendLeaderList[i].cid);
        }

        for (int i = 0; i < recommendLeaderList.Count; i++)
        {
            GuildMercenaryMgr.Instance.Send_QueryGuildMercenaryCardEquipInfo(recommendLeaderList[i].sId, recommendLeaderList[i].cid);
        }
	}

	void OnHireMercenary(NetworkPacket _msg)
	{
		ixvetec.S_HireMercenary.data _data = _msg.GetPacketData<ixvetec.S_HireMercenary.data>();
		if( _data.res )
		{
			List<EquipInfo> equipList = new List<EquipInfo>();
			foreach (var item in _data.equipInfos)
			{
				EquipInfo equip = new EquipInfo();
				equip.SetData(item);
				equipList.Add(equip);
			}
			// selectHireInfo must be set before the hire reply arrives, since the returned
			// equipment is attached to it directly.
			selectHireInfo.RefreshExtraEquips( equipList );

			if( hireSuccessFunc != null )
			{
				hireSuccessFunc();
				// Clearing the callback after calling it means a second success reply does not run
				// it again.
				hireSuccessFunc = null;
			}
		}
		else
		{
			GameMessage.ShowMessage("HireFriendFail");
		}
	}

	void OnQueryCommissionInfo(NetworkPacket _msg)
	{
		// The list is rebuilt from each reply, so a later claim sends the IDs from the most recent
		// query only.
		rewardList.Clear();
		ixvetec.S_QueryCommissionInfo.data _data = _msg.GetPacketData<ixvetec.S_QueryCommissionInfo.data>();
		for (int i = 0, count = _data.commissions.Count; i < count; i++)
		{
			core.CommissionInfo.data tmp = _data.commissions[i];
			HireRewardInfo temp = new HireRewardInfo(tmp);
			rewardList.Add(temp);
		}
	}

	void OnGetCommissionInfo(NetworkPacket _msg)
	{
		ixvetec.S_GetCommissionInfo.data _data = _msg.GetPacketData<ixvetec.S_GetCommissionInfo.data>();
		if( !_data.res )
		{
			GameMessage.ShowMessage("GetHireRewardFail");
		}
	}

	void S1135_QueryGuildMercenaryCardEquipInfo(NetworkPacket _msg)
	{
		ixvetec.S_QueryGuildMercenaryCardEquipInfo.data _data = _msg.GetPacketData<ixvetec.S_QueryGuildMercenaryCardEquipInfo.data>();
		FriendMercenaryCard mercenary = GetMercenaryCard(_data.cardSid);
		if (mercenary != null)
		{
			// Card stats are replaced from the reply before the equipment is refreshed; replies
			// for sids that are no longer listed are dropped.
			mercenary.SetData(_data.card, false);
			List<EquipInfo> list = new List<EquipInfo>();
			foreach (var item in _data.equipList)
			{
				EquipInfo equip = new EquipInfo();
				equip.SetData(item);
				list.Add(equip);
			}
			mercenary.RefreshExtraEquips(list);
		}
	}
	#endregion

	// ======== 发送 ======== //
    #region Send 
	/// <summary>
	/// 发送查询租借卡片
	/// </summary>
	public void SendQueryMercenaryCards()
	{
        // The send methods check CanOpenFriendLeader at call time, which is separate from the
        // openFriendLeader flag used when registering handlers.
        if(!VersionMgr.Instance.CanOpenFriendLeader)
        {
            return;
        }
		Session.session.Send(make_C0331_QueryMercenaryCards.Make());
	}

	/// <summary>
	/// 租借
	/// </summary>
	public void SendHireMercenary(long cid)
	{
        if(!VersionMgr.Instance.CanOpenFriendLeader)
        {
            return;
        }
		Session.session.Send(make_C0332_HireMercenary.Make(cid));
	}

	/// <summary>
	/// 查询奖励
	/// </summary>
	public void SendQueryCommissionInfo()
	{
        if(!VersionMgr.Instance.CanOpenFriendLeader)
        {
            return;
        }
		Session.session.Send(make_C0335_QueryCommissionInfo.Make());
	}

	/// <summary>
	/// 领取租借奖励
	/// </summary>
	public void SendGetCommissionInfo()
	{
        if(!VersionMgr.Instance.CanOpenFriendLeader)
        {
            return;
        }
		// Gathers the ID of every reward in rewardList; an empty list sends an empty ID list.
		List<int> ids = new List<int>();
		for (int i = 0, count = rewardList.Count; i < count; i++)
		{
			HireRewardInfo item = rewardList[i];
			ids.Add(item.id);
		}
		Session.session.Send(make_C0336_GetCommissionInfo.Make(ids));
	}
	#endregion
}
