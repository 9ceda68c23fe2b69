/*
 * Caches the player's entertain code, its use counts and reward history from server replies, and
 * sends the matching requests. Init registers handlers for replies 43 and 45 of group 2, and Clear
 * unregisters them. Every entry point returns early when VersionMgr's openCallFriend flag is off.
 * OnEntertainCode overwrites the cached fields on success, and OnAcceptEntertainPrize marks one
 * rewardList entry as no longer available.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CallFriendMgr : PluginSingleton<CallFriendMgr>
{
	public String code;
	public int useNum;
	public int lvTenUseNum;
	public long playerId;
	public bool callFriendClear;//玩家在不同的角色进入时，如果playerId不一样，则清空数据
	public List<int> ClearList = new List<int>();
	public List<core.EntertainInfo.data> rewardList = new List<core.EntertainInfo.data>();

	public void Init()
	{
		if (!PluginSingleton<VersionMgr>.Instance.openCallFriend)
			return;
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 43, OnEntertainCode, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 45, OnAcceptEntertainPrize, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 43, OnEntertainCode);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 45, OnAcceptEntertainPrize);
	}

	private void OnEntertainCode(CrystalNetClient.NetworkPacket _msg)
	{
		if (!PluginSingleton<VersionMgr>.Instance.openCallFriend)
			return;
		// playerId is set only from the first reply while it is still 0. A later reply that
		// arrives under a different player id empties rewardList and raises callFriendClear.
		if (playerId != 0 && playerId != PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id)
		{
			PluginSingleton<CallFriendMgr>.Instance.rewardList.Clear();
			callFriendClear = true;
		}
		if (playerId == 0)
		{
			playerId = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id;
		}
		ixvetec.S_EntertainCode.data msgData = _msg.GetPacketData<ixvetec.S_EntertainCode.data>();
		if (msgData.success)
		{
			code = msgData.code;
			useNum = msgData.useTimes;
			lvTenUseNum = msgData.lv10Count;
			// The history list from the reply replaces rewardList outright rather than being
			// merged into it.
			rewardList = msgData.history;
		}
		else
		{
			GameMessage.ShowMessage("GetCallFriendCodeFail");
		}
	}

	private void OnAcceptEntertainPrize(CrystalNetClient.NetworkPacket _msg)
	{
		if (!PluginSingleton<VersionMgr>.Instance.openCallFriend)
			return;
		ixvetec.S_AcceptEntertainPrize.data msgData = _msg.GetPacketData<ixvetec.S_AcceptEntertainPrize.data>();
		if (msgData.success)
		{
			int count = rewardList.Count;
			// Only the first entry whose refId matches is marked. If no entry matches, the list is
			// left unchanged.
			for (int i = 0; i < count; i++)
			{
				if (rewardList[i].refId == msgData.refId)
				{
					rewardList[i].available = false;
					break;
				}
			}
		}
		else
		{
			GameMessage.ShowMessage("GetCallFriendRewardFail");
		}
	}

	/// <summary>
	/// 请求召唤码
	/// </summary>
	public void Send_EntertainCode()
	{
		if (!PluginSingleton<VersionMgr>.Instance.openCallFriend)
			return;
		Session.session.Send(make_C022b_EntertainCode.Make());
	}

	public void Send_UseEntertainCode(String code)
	{
		if (!PluginSingleton<VersionMgr>.Instance.openCallFriend)
			return;
		Session.session.Send(make_C022c_UseEntertainCode.Make(code));
	}

	public void Send_AcceptEntertainPrize(int refId)
	{
		if (!PluginSingleton<VersionMgr>.Instance.openCallFriend)
			return;
		Session.session.Send(make_C022d_AcceptEntertainPrize.Make(refId));
	}
}
