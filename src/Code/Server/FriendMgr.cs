/*
 * Keeps the client's copy of the player's social data: friends, incoming friend requests,
 * recommended players, the blacklist, daily gift counters and, for the KaKao build, invite and
 * gift state held in kakaoInviteInfo. Init registers each packet handler with ProtolHandler, and
 * Clear removes the same handlers, so Init must run before any friend packet arrives. The Send_
 * methods build a request with a make_ helper and send it through Session.session. The server's
 * replies reach the private On and S handlers, which change the lists and then tell open windows
 * through WinMsg.SendMsg. IsFriend, InBlack and HasFriendFlag only read the lists the handlers
 * keep.
 */
using ixvetec;
using core;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 好友管理
/// </summary>
public class FriendMgr : PluginSingleton<FriendMgr>
{
    /// <summary>
    /// 今日已经赠送的体力点数
    /// </summary>
    public int todayTotalSend;
    /// <summary>
    /// 今日已经收到的体力点数
    /// </summary>
    public int todayFriendShip;

    /// <summary>
    /// 今日已经收到的赠送的体力点数
    /// </summary>
    public int todayActivity;

    /// <summary>
    /// 好友列表
    /// </summary>
    public List<core.FriendInfo.data> friendList = new List<core.FriendInfo.data>();

    /// <summary>
    /// 请求好友列表
    /// </summary>
    public List<core.FriendInfo.data> friendReqList = new List<core.FriendInfo.data>();

    /// <summary>
    /// 推荐好友列表
    /// </summary>
    public List<core.FriendInfo.data> recommendedFriendList = new List<core.FriendInfo.data>();


    /// <summary>
    /// 黑名单列表
    /// </summary>
    public List<core.FriendInfo.data> blackList = new List<core.FriendInfo.data>();

    /// <summary>
    /// Holds the friend entry that OnDelFriendInfo removed most recently. OnAddFriendInfo compares
    /// the next added entry's cid with it, so a delete followed by an add with the same cid is
    /// reported as a name change.
    /// </summary>
    public core.FriendInfo.data delFriendInfo;
    /// <summary>
    /// Created when the manager is created, so the KaKao handlers can read and write its lists and
    /// counters without a null check. Only the KaKao handlers in this class change it.
    /// </summary>
    public KaKaoInviteInfo kakaoInviteInfo = new KaKaoInviteInfo();

    /// <summary>
    /// 注册好友相关的消息处理函数
    /// </summary>
    public void Init()
    {
        // Each registration pairs MainID.Friend and a FriendTypeId sub id with a handler. Clear
        // has a matching UnregisterHandler call with the same ids and method group, so a message
        // added here must also be added there or its handler stays registered.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_FriendList, OnFriendList, true);
        // Reply to Send_DelFriend. It removes the friend only when the server reports success.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelFriend, OnDelFriend, true);

        // Full replacement of the incoming request list, plus the reply to Send_DelFriendRequest.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_FriendRequestList, OnFriendRequestList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelFriendRequest, OnDelFriendRequest, true);

        // Replies to sending a friend request by name and to answering someone else's request.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_RequestAddFriend, OnRequestAddFriend, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_ResponseAddFriend, OnResponseAddFriend, true);
        
        // Recommended players replace recommendedFriendList wholesale.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_RefreshRecommendedFriends, OnRefreshRecommendedFriends, true);

        ///赠予体力的功能，每天可以收好友的体力，每天可以赞多少个好友
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_GiveFriendshipTo, OnGiveFriendshipTo, true);

        // Replies to the blacklist add and remove requests. Both only show messages; the list
        // itself changes through the S_AddBlackFriendInfo and S_DelBlackFriendInfo pushes below.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_AddToBlacklist, OnAddToBlacklist, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelFromBlacklist, OnDelFromBlacklist, true);

        // Single-entry pushes that add, remove or replace one friend without resending the whole
        // list.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_AddFriendInfo, OnAddFriendInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelFriendInfo, OnDelFriendInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_UpdateFriendInfo, OnUpdateFriendInfo, true);

        // Single-entry pushes for the blacklist.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_AddBlackFriendInfo, OnAddBlackFriendInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelBlackFriendInfo, OnDelBlackFriendInfo, true);
        // Single-entry pushes for incoming requests. Each one refreshes the request window.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_AddFriendRequstInfo, OnAddFriendRequstInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelFriendRequestInfo, OnDelFriendRequestInfo, true);
        // Daily gift counters used by HasCanSend.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_UpdateFriendSendGiftInfo, this.OnS_UpdateFriendSendGiftInfo, true);
        // Registered like the others, so a packet of this sub id reaches OnReceiveFriendGift.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            (int)MainID.Friend, FriendTypeId.S_ReceiveFriendGift, OnReceiveFriendGift, true);

        // The KaKao handlers use the literal main id 19 instead of MainID.Friend, and they are
        // registered only when VersionMgr reports the krKaKao build. Clear checks the same flag,
        // so the flag must hold the same value at both calls for the two sets to match.
        if (PluginSingleton<VersionMgr>.Instance.krKaKao)
        {
            ////KaKao请求全部接收好友专注值
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                19, FriendTypeId.S_KaKaoReceiveAllFriendGift,
                S1311_KaKaoReceiveAllFriendGift, true);
            ////KaKao 请求接收好友专注值
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                19, FriendTypeId.S_KaKaoReceiveFriendGift,
                S1312_KaKaoReceiveFriendGift, true);
            //// KaKao更新好友信息
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
               19, FriendTypeId.S_KaKaoUpdateFriendInfo,
               S1313_KaKaoUpdateFriendInfo, true);

            ////KaKao请求赠送友情点
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                19, FriendTypeId.S_KaKaoGiveFriendshipTo,
                S1314_KaKaoGiveFriendshipTo, true);
            ////KaKao请求好友列表
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                19, FriendTypeId.S_KaKaoFriendList,
                S1315_KaKaoFriendList, true);
            ////KaKao 好友邀请
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                19, FriendTypeId.S_KaKaoFriendInvite,
                S1316_KaKaoFriendInvite, true);
            ////KaKao 领取邀请奖励
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                19, FriendTypeId.S_KaKaoFriendInviteRewardList,
                S1317_KaKaoFriendInviteRewardList, true);
            /// 更新好友赠送信息（发送、领取
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                19, FriendTypeId.S_UpdateKaKaoFriendSendGiftInfo,
                S1318_UpdateKaKaoFriendSendGiftInfo, true);

            // Reply to Send_KaKaoDelFriend.
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
                19, FriendTypeId.S_KaKaoDelFriend,
                S1320_KaKaoDelFriend, true);

            // Server sends the ids already invited, the reward button states and the invite
            // counters.
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
               19, FriendTypeId.S_UpLoadingKaKaoInviteList,
               C1321_UpLoadingKaKaoInviteList, true);
            // Pushes new reward button states only.
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
               19, FriendTypeId.S_RefreshButtonStatus,
               S1322_RefreshButtonStatus, true);
            
        }
    }

    /// <summary>
    /// Undoes Init by unregistering every handler with the same main id, sub id and method. It does
    /// not empty friendList or the other lists, so stale data stays until the next full list
    /// arrives.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_FriendList, OnFriendList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelFriend, OnDelFriend);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_FriendRequestList, OnFriendRequestList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelFriendRequest, OnDelFriendRequest);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_RequestAddFriend, OnRequestAddFriend);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_ResponseAddFriend, OnResponseAddFriend);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_RefreshRecommendedFriends, OnRefreshRecommendedFriends);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_GiveFriendshipTo, OnGiveFriendshipTo);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_AddToBlacklist, OnAddToBlacklist);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelFromBlacklist, OnDelFromBlacklist);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_AddFriendInfo, OnAddFriendInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelFriendInfo, OnDelFriendInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_UpdateFriendInfo, OnUpdateFriendInfo);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_AddBlackFriendInfo, OnAddBlackFriendInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelBlackFriendInfo, OnDelBlackFriendInfo);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_AddFriendRequstInfo, OnAddFriendRequstInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_DelFriendRequestInfo, OnDelFriendRequestInfo);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_UpdateFriendSendGiftInfo, this.OnS_UpdateFriendSendGiftInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            (int)MainID.Friend, FriendTypeId.S_ReceiveFriendGift, OnReceiveFriendGift);

        // Mirrors the krKaKao block in Init. If it is skipped, the KaKao handlers stay registered.
        if (PluginSingleton<VersionMgr>.Instance.krKaKao)
        {
            /// KaKao请求全部接收好友专注值
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                19, FriendTypeId.S_KaKaoReceiveAllFriendGift,
                S1311_KaKaoReceiveAllFriendGift);
            ////KaKao 请求接收好友专注值
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                19, FriendTypeId.S_KaKaoReceiveFriendGift,
                S1312_KaKaoReceiveFriendGift);
            ////KaKao更新好友信息
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                19, FriendTypeId.S_KaKaoUpdateFriendInfo,
                S1313_KaKaoUpdateFriendInfo);
            /// KaKao请求赠送友情点
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                19, FriendTypeId.S_KaKaoGiveFriendshipTo,
                S1314_KaKaoGiveFriendshipTo);
            /// KaKao请求好友列表
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                19, FriendTypeId.S_KaKaoFriendList,
                S1315_KaKaoFriendList);
            /// KaKao 好友邀请
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                19, FriendTypeId.S_KaKaoFriendInvite,
                S1316_KaKaoFriendInvite);
            /// KaKao 领取邀请奖励
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                19, FriendTypeId.S_KaKaoFriendInviteRewardList,
                S1317_KaKaoFriendInviteRewardList);
            /// 更新好友赠送信息（发送、领取）
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
               19, FriendTypeId.S_UpdateKaKaoFriendSendGiftInfo,
               S1318_UpdateKaKaoFriendSendGiftInfo);

            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
                19, FriendTypeId.S_KaKaoDelFriend,
                S1320_KaKaoDelFriend);

            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
               19, FriendTypeId.S_UpLoadingKaKaoInviteList,
               C1321_UpLoadingKaKaoInviteList);
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
               19, FriendTypeId.S_RefreshButtonStatus,
               S1322_RefreshButtonStatus);
            
        }
        
    }

    /// <summary>
    /// 判断是不是好友
    /// </summary>
    public bool IsFriend(long _cid)
    {
        // Linear scan of the friend list by cid. Blacklisted players are kept in blackList, not
        // here, so they never count as friends.
        foreach (var item in friendList)
        {
            if (item.cid == _cid)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Exact, case-sensitive name comparison. ShowAddFriendTip may pass a null name, which matches
    /// only entries whose name is also null.
    /// </summary>
    public bool InBlack(string _name)
    {
        foreach (var item in blackList)
        {
            if (item.name == _name)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Cid lookup. ShowAddFriendTip passes 0 when it only has a name, which matches only entries
    /// whose cid is 0.
    /// </summary>
    public bool InBlack(long _cid)
    {
        foreach (var item in blackList)
        {
            if (item.cid == _cid)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Reports whether a gift can still be sent today. Two conditions must both hold: the daily
    /// limit for the player's VIP level is not used up, and at least one friend has sendGiftTimes
    /// of 0.
    /// </summary>
    public bool HasCanSend()
    {
        // The count comes from OnS_UpdateFriendSendGiftInfo. It stays 0 until that packet arrives.
        int activity = FriendMgr.Instance.todayTotalSend;
        int max = PlayerInforMgr.Instance.GetVipInfo().DailyGiveGiftTimesLimit;
        // Example: with a limit of 10, a total of 10 returns false even if some friends have not
        // yet received a gift. With a total of 3, the result depends on the loop below.
        if (activity >= max)
        {
            return false;
        }

        // The first friend with no gift sent today ends the scan. An empty friend list gives
        // false.
        foreach (var item in friendList)
        {
            if (item.sendGiftTimes == 0)
            {
                return true;
            }
        }

        return false;
    }

    public bool HasFriendReq()
    {
        // The list is not null-checked. It is replaced wholesale by OnFriendRequestList and
        // OnRefreshRecommendedFriends.
        return !(friendReqList.Count == 0);
    }

    public bool HasFriendFlag()
    {
        // Combined flag: true when a gift can be sent or when any friend request is waiting.
        // HasCanSend runs first, so its VIP lookup happens even when requests exist.
        return (HasCanSend() || HasFriendReq());
    }

    #region Rec
    /// <summary>
    /// Full friend list from the server. The server sends friends and blacklisted players in one
    /// list, marked by isBlack.
    /// </summary>
    private void OnFriendList(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_FriendList.data data = _packet.GetPacketData<ixvetec.S_FriendList.data>();
        // Both lists are emptied first, so entries added earlier by the single-entry pushes do not
        // stay duplicated after a full refresh.
        friendList.Clear();
        blackList.Clear();
        /// 分开好友列表和黑名单列表
        foreach (var item in data.friendlist)
        {
            if (item.isBlack)
            {
                blackList.Add(item);
            }
            else
            {
                friendList.Add(item);
            }
        }
        // Tells windows to redraw the friend and gift view once, after both lists are rebuilt.
        WinMsg.SendMsg(WinMsgType.UpdateFriendGive);
    }

    /// <summary>
    /// Removes only the first entry with the reply's cid, and only when the server reports success.
    /// On failure no window is refreshed.
    /// </summary>
    private void OnDelFriend(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_DelFriend.data data = _packet.GetPacketData<ixvetec.S_DelFriend.data>();
        if (!data.success)
        {
            return;
        }

        foreach (var item in friendList)
        {
            if (item.cid == data.cid)
            {
                // Removing while inside foreach is allowed only because break follows at once.
                // Without it, the next step of the enumerator would throw
                // InvalidOperationException. The same pattern holds in every remove loop below.
                friendList.Remove(item);
                break;
            }
        }
        WinMsg.SendMsg(WinMsgType.UpdateFriendGive);
    }

    /// <summary>
    /// Replaces the request list with the one in the packet.
    /// </summary>
    private void OnFriendRequestList(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_FriendRequestList.data data = _packet.GetPacketData<ixvetec.S_FriendRequestList.data>();
        // Clear empties the old list object before the field is pointed at the packet's list. Any
        // code still holding the old reference therefore sees an empty list rather than stale
        // requests.
        friendReqList.Clear();
        friendReqList = data.friendlist;

        // The reminder message is sent only in the build where VersionMgr enables
        // jpFriendActionRemind. The request window is refreshed in every build.
        if (PluginSingleton<VersionMgr>.Instance.jpFriendActionRemind)
            WinMsg.SendMsg(WinMsgType.UpdateFriendActionRemind, 0);
        WinMsg.SendMsg(WinMsgType.UpdateFriendReq);
    }

    /// <summary>
    /// Removes the request with the reply's cid without checking any result field. A cid that is
    /// not in the list changes nothing, but the window is still refreshed.
    /// </summary>
    private void OnDelFriendRequest(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_DelFriendRequest.data data = _packet.GetPacketData<ixvetec.S_DelFriendRequest.data>();

        foreach (var item in friendReqList)
        {
            if (item.cid == data.cid)
            {
                friendReqList.Remove(item);
                break;
            }
        }
        WinMsg.SendMsg(WinMsgType.UpdateFriendReq);
    }

    /// <summary>
    /// 发送好友邀请---接收好友请求
    /// </summary>
    /// <param name="_packet"></param>
    private void OnRequestAddFriend(CrystalNetClient.NetworkPacket _packet)
    {
        // Reply to our own request by name. ShowAddFriendTip gets cid 0, so its blacklist check
        // can only match by name.
        ixvetec.S_RequestAddFriend.data data = _packet.GetPacketData<ixvetec.S_RequestAddFriend.data>();
        ShowAddFriendTip(data.res, data.name, 0);

        // The player asked for is removed from the recommended list whatever the result, so a
        // failed request also takes them off the suggestions.
        foreach (var item in recommendedFriendList)
        {
            if (item.name == data.name)
            {
                recommendedFriendList.Remove(item);
                break;
            }
        }
        // Success has no message in ShowAddFriendTip, so the success notice is shown here instead.
        if (data.res == core.ProtoEnum.FriendResult.FRIENDRESULT_SUCCESS)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("SendAddFriendSuccess"), MessageWindowType.FlyUp);
        }

        WinMsg.SendMsg(WinMsgType.UpdateFriendGive);
    }

    /// <summary>
    /// Acts only when type is 0; replies of any other type are ignored. A failure passes a null
    /// name, so the blacklist check in ShowAddFriendTip relies on the cid.
    /// </summary>
    private void OnResponseAddFriend(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_ResponseAddFriend.data data = _packet.GetPacketData<ixvetec.S_ResponseAddFriend.data>();
        if (data.type == 0)
        {
            if (data.res == core.ProtoEnum.FriendResult.FRIENDRESULT_SUCCESS)
            {
                GameMessage.ShowMessage("AddFriendSuccess");

            }
            else
            {
                ShowAddFriendTip(data.res, null, data.cid);
            }
        }
    }

    /// <summary>
    /// Replaces the recommended list with the packet's list. No window message is sent, so callers
    /// must redraw themselves.
    /// </summary>
    private void OnRefreshRecommendedFriends(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_RefreshRecommendedFriends.data data = _packet.GetPacketData<ixvetec.S_RefreshRecommendedFriends.data>();
        recommendedFriendList.Clear();
        recommendedFriendList = data.friendlist;
    }

    /// <summary>
    /// The daily counters are not changed here. They come from OnS_UpdateFriendSendGiftInfo, and
    /// windows are refreshed only on success.
    /// </summary>
    private void OnGiveFriendshipTo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_GiveFriendshipTo.data data = _packet.GetPacketData<ixvetec.S_GiveFriendshipTo.data>();
        if (!data.success)
        {
            GameMessage.ShowMessage("GiveFriendShipFail");
        }
        else
        {
            WinMsg.SendMsg(WinMsgType.UpdateFriendGive);
            
            GameMessage.ShowSystemNotice(GameMessage.GetLang("FriendGiveHealthSuccess"), MessageWindowType.FlyUp);
            WinMsg.SendMsg(WinMsgType.UpdateSendToFriend);
        }
    }

    /// <summary>
    /// Unlisted results, including other FriendResult values, are only logged. The blacklist itself
    /// changes through OnAddBlackFriendInfo.
    /// </summary>
    private void OnAddToBlacklist(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_AddToBlacklist.data data = _packet.GetPacketData<ixvetec.S_AddToBlacklist.data>();
        switch (data.res)
        {
            case core.ProtoEnum.FriendResult.FRIENDRESULT_SUCCESS:
                GameMessage.ShowMessage("AddBlackSuccess", data.name);
                break;
            case core.ProtoEnum.FriendResult.PLAYER_NOT_EXISTS:
                GameMessage.ShowMessage("ReqFriendNotFind");
                break;
            default:
                Debug.LogError("未知的类型：" + data.res);
                break;
        }

        // Sent for every result, including failures.
        WinMsg.SendMsg(WinMsgType.UpdateFriendGive);
    }

    /// <summary>
    /// Turns a FriendResult into a localized message key. SUCCESS shows nothing because callers
    /// show their own success notice, NONE is only logged, and values not listed show nothing.
    /// </summary>
    private void ShowAddFriendTip(core.ProtoEnum.FriendResult res, string _name, long _cid)
    {
        switch (res)
        {
            case core.ProtoEnum.FriendResult.FRIENDRESULT_NONE:
                Debug.LogError("OnRequestAddFriend FRIENDRESULT_NONE");
                break;
            case core.ProtoEnum.FriendResult.FRIENDRESULT_SUCCESS:
                break;
            case core.ProtoEnum.FriendResult.PLAYER_NOT_EXISTS:
                GameMessage.ShowMessage("ReqFriendNotFind");
                break;
            case core.ProtoEnum.FriendResult.PLAYER_IN_BLACKLIST:

                // Decides whose blacklist caused the failure. If the player is in our own
                // blackList, by name or cid, the message says we blocked them; otherwise it
                // assumes they blocked us. Example: OnRequestAddFriend passes name "B" and cid 0,
                // so only the name check can match.
                if (InBlack(_name) || InBlack(_cid))
                {
                    GameMessage.ShowMessage("ReqFriendInSelfBlack");
                }
                else
                {
                    GameMessage.ShowMessage("ReqFriendInOtherBlack");
                }
                break;
            case core.ProtoEnum.FriendResult.PLAYER_ALREADY_FRIEND:
                GameMessage.ShowMessage("ReqFriendAlready");
                break;
            case core.ProtoEnum.FriendResult.SELF_FRIENDS_FULL:
                GameMessage.ShowMessage("ReqFriendSelfFull");
                break;
            case core.ProtoEnum.FriendResult.PLAYER_FRIENDS_FULL:
                GameMessage.ShowMessage("ReqFriendOtherFull");
                break;
        }
    }

    /// <summary>
    /// Only a failure is reported. On success the entry leaves blackList when OnDelBlackFriendInfo
    /// receives its push.
    /// </summary>
    private void OnDelFromBlacklist(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_DelFromBlacklist.data data = _packet.GetPacketData<ixvetec.S_DelFromBlacklist.data>();
        if (!data.success)
        {
            GameMessage.ShowMessage("RemoveBlackFail");
        }
    }

    /// <summary>
    /// Appends without a duplicate check, so an add for a cid already in the list leaves two
    /// entries until the next full list.
    /// </summary>
    private void OnAddFriendInfo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_AddFriendInfo.data data = _packet.GetPacketData<ixvetec.S_AddFriendInfo.data>();
        friendList.Add(data.info);

        // A new entry whose cid equals the last deleted entry is treated as the same friend being
        // replaced. Windows get the old and new names, for example "A" then "B".
        if (delFriendInfo != null && delFriendInfo.cid == data.info.cid)
        {
            WinMsg.SendMsg(WinMsgType.UpdateFriendName, delFriendInfo.name, data.info.name);
        }
    }

    /// <summary>
    /// Removes the first entry with the cid and remembers it in delFriendInfo for OnAddFriendInfo.
    /// No window message is sent here.
    /// </summary>
    private void OnDelFriendInfo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_DelFriendInfo.data data = _packet.GetPacketData<ixvetec.S_DelFriendInfo.data>();
        foreach (var item in friendList)
        {
            if (item.cid == data.cid)
            {
                delFriendInfo = item;
                friendList.Remove(item);
                break;
            }
        }
    }

    /// <summary>
    /// Replaces the first entry whose cid matches with the new data. If no entry matches, the
    /// update is dropped rather than added.
    /// </summary>
    private void OnUpdateFriendInfo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_UpdateFriendInfo.data data = _packet.GetPacketData<ixvetec.S_UpdateFriendInfo.data>();

        // Caching the count is sound because assigning an element does not change the list's
        // length.
        int l = friendList.Count;
        for (int i = 0; i < l; i++)
        {
            core.FriendInfo.data item = friendList[i];
            if (item.cid == data.info.cid)
            {
                friendList[i] = data.info;
                break;
            }
        }
    }

    /// <summary>
    /// Appends without checking for an entry that is already there.
    /// </summary>
    private void OnAddBlackFriendInfo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_AddBlackFriendInfo.data data = _packet.GetPacketData<ixvetec.S_AddBlackFriendInfo.data>();
        blackList.Add(data.info);
    }

    /// <summary>
    /// Removes the first blacklist entry with the cid. A missing cid changes nothing.
    /// </summary>
    private void OnDelBlackFriendInfo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_DelBlackFriendInfo.data data = _packet.GetPacketData<ixvetec.S_DelBlackFriendInfo.data>();

        foreach (var item in blackList)
        {
            if (item.cid == data.cid)
            {
                blackList.Remove(item);
                break;
            }
        }
    }

    /// <summary>
    /// Appends the pushed request and refreshes the request window, which HasFriendReq also reads.
    /// </summary>
    private void OnAddFriendRequstInfo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_AddFriendRequstInfo.data data = _packet.GetPacketData<ixvetec.S_AddFriendRequstInfo.data>();
        friendReqList.Add(data.info);

        WinMsg.SendMsg(WinMsgType.UpdateFriendReq);
    }

    /// <summary>
    /// Removes the first request with the cid. The window is refreshed even when nothing was
    /// removed.
    /// </summary>
    private void OnDelFriendRequestInfo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_DelFriendRequestInfo.data data = _packet.GetPacketData<ixvetec.S_DelFriendRequestInfo.data>();
        foreach (var item in friendReqList)
        {
            if (item.cid == data.cid)
            {
                friendReqList.Remove(item);
                break;
            }
        }
        WinMsg.SendMsg(WinMsgType.UpdateFriendReq);
    }

    /// <summary>
    /// Overwrites all three daily counters with the server's values. HasCanSend compares
    /// todayTotalSend with the VIP daily limit. No window message is sent.
    /// </summary>
    private void OnS_UpdateFriendSendGiftInfo(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_UpdateFriendSendGiftInfo.data data = _msg.GetPacketData<ixvetec.S_UpdateFriendSendGiftInfo.data>();
        this.todayTotalSend = data.todayTotalSend;
        this.todayActivity = data.receiveActivity;
        this.todayFriendShip = data.receiveFriendship;
    }

    private void OnReceiveFriendGift(CrystalNetClient.NetworkPacket _msg)
    {
    }

    /// <summary>
    /// Merges a page of KaKao friends into kakaoGamePlayerList. An item is added only when it is
    /// not already there, by the item type's Equals, and when its kakaoID is a key in
    /// kakaoGamePlayerInfoList. Others are skipped.
    /// </summary>
    private void S1315_KaKaoFriendList(CrystalNetClient.NetworkPacket _packet)
    {

        ixvetec.S_KaKaoFriendList.data data = _packet.GetPacketData<ixvetec.S_KaKaoFriendList.data>();

        foreach (var item in data.friendList)
        {
            if (!kakaoInviteInfo.kakaoGamePlayerList.Contains(item))
            {
                if (kakaoInviteInfo.kakaoGamePlayerInfoList.ContainsKey(item.kakaoID))
                {
                    kakaoInviteInfo.kakaoGamePlayerList.Add(item);
                }
            }
        }
        WinMsg.SendMsg(WinMsgType.UpdateFriendGive);

        // Asks for further pages while sessionCount is above 1. Example: starting at 3, the first
        // reply lowers it to 2 and sends SendSession(2), the second lowers it to 1 and sends
        // SendSession(1), and the third reply sends nothing more.
        if (kakaoInviteInfo.sessionCount > 1)
        {
            kakaoInviteInfo.sessionCount--;
            kakaoInviteInfo.SendSession(kakaoInviteInfo.sessionCount);
        }

    }

    /// <summary>
    /// Replaces every entry with the same kakaoID, with no break, so duplicates are all updated.
    /// The window message is sent even when no entry matched.
    /// </summary>
    private void S1313_KaKaoUpdateFriendInfo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_KaKaoUpdateFriendInfo.data data = _packet.GetPacketData<ixvetec.S_KaKaoUpdateFriendInfo.data>();

        for (int i = 0; i < kakaoInviteInfo.kakaoGamePlayerList.Count; i++)
        {
            if (kakaoInviteInfo.kakaoGamePlayerList[i].kakaoID.Equals(data.info.kakaoID))
            {
                kakaoInviteInfo.kakaoGamePlayerList[i] = data.info;
            }
        }

        WinMsg.SendMsg(WinMsgType.UpdateKaKaoFriendInfo, data.info);
    }

    /// <summary>
    /// The gift reply reuses the KaKaoInviteResult values. Success refreshes the one-key send
    /// button and shows the gift notice; every other result shows only a notice.
    /// </summary>
    private void S1314_KaKaoGiveFriendshipTo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_KaKaoGiveFriendshipTo.data data = _packet.GetPacketData<ixvetec.S_KaKaoGiveFriendshipTo.data>();
        if (data.result == core.ProtoEnum.KaKaoInviteResult.Invite_Success)
        {
            WinMsg.SendMsg(WinMsgType.UpdataKaKaoOneKeySendButton);
            GameMessage.ShowSystemNotice(GameMessage.GetLang("FriendGiveHealthSuccess"), MessageWindowType.FlyUp);
        }
        else if (data.result == core.ProtoEnum.KaKaoInviteResult.Invite_notFound)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("GiveFriendShipFail"), MessageWindowType.FlyUp);
        }
        else if (data.result == core.ProtoEnum.KaKaoInviteResult.Invite_HasInvite)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("kakaoInviteAgain"), MessageWindowType.FlyUp);
        }
        else
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("unknowfail"), MessageWindowType.FlyUp);
        }
    }

    /// <summary>
    /// On success windows get the received amount. On failure nothing happens.
    /// </summary>
    private void S1311_KaKaoReceiveAllFriendGift(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_KaKaoReceiveAllFriendGift.data data = _packet.GetPacketData<ixvetec.S_KaKaoReceiveAllFriendGift.data>();
        if (data.success)
        {
            WinMsg.SendMsg(WinMsgType.UpdataKakaoOnReceiveAllFriendGift, data.receiveActivity);
        }
    }

    /// <summary>
    /// Sends the same window message as the receive-all reply, but without an amount.
    /// </summary>
    private void S1312_KaKaoReceiveFriendGift(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_KaKaoReceiveFriendGift.data data = _packet.GetPacketData<ixvetec.S_KaKaoReceiveFriendGift.data>();
        if (data.success)
        {
            WinMsg.SendMsg(WinMsgType.UpdataKakaoOnReceiveAllFriendGift);
        }
    }

    /// <summary>
    /// On success, marks the invited entry so it cannot be invited again and stores the server's
    /// invite count. Only the first entry whose kakaoUserID equals the reply's ID is changed, and
    /// that entry is passed to windows.
    /// </summary>
    private void S1316_KaKaoFriendInvite(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_KaKaoFriendInvite.data data = _packet.GetPacketData<ixvetec.S_KaKaoFriendInvite.data>();
        if (data.success)
        {
            for (int i = 0; i < kakaoInviteInfo.kakaoGameInviteInfoList.Count; i++)
            {
                // Logs each entry scanned, up to and including the one that matches.
                UnityEngine.Debug.Log("-----------+kakaoUserID " + kakaoInviteInfo.kakaoGameInviteInfoList[i].kakaoUserID);
                if (kakaoInviteInfo.kakaoGameInviteInfoList[i].kakaoUserID.Equals(data.ID))
                {
                    kakaoInviteInfo.kakaoGameInviteInfoList[i].canNotInvite = true;
                    kakaoInviteInfo.invitedCount = data.inviteTimes;
                    WinMsg.SendMsg(WinMsgType.UpdateKaKaoFriendInfo, kakaoInviteInfo.kakaoGameInviteInfoList[i]);
                    GameMessage.ShowMessage("kakaoInviteSuccess");
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only shows a message on success. The reward button states arrive through
    /// S1322_RefreshButtonStatus.
    /// </summary>
    private void S1317_KaKaoFriendInviteRewardList(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_KaKaoFriendInviteRewardList.data data = _packet.GetPacketData<ixvetec.S_KaKaoFriendInviteRewardList.data>();
        if (data.success)
        {
            GameMessage.ShowMessage("KaKaoInviteSuccess");
        }
    }

    /// <summary>
    /// Overwrites the KaKao send total and received amount, then tells windows to redraw the
    /// counts.
    /// </summary>
    private void S1318_UpdateKaKaoFriendSendGiftInfo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_UpdateKaKaoFriendSendGiftInfo.data data = _packet.GetPacketData<ixvetec.S_UpdateKaKaoFriendSendGiftInfo.data>();
        kakaoInviteInfo.todayKaKaoTotalSend = data.todayTotalSend;
        kakaoInviteInfo.todayKaKaoActivity = data.receiveActivity;
        WinMsg.SendMsg(WinMsgType.UpdataKakaoOnRefreshGivePhysicalNum);
    }

    /// <summary>
    /// On success, removes the first KaKao friend whose kakaoID equals the reply's ID and stops, so
    /// a later entry with the same ID stays.
    /// </summary>
    private void S1320_KaKaoDelFriend(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_KaKaoDelFriend.data data = _packet.GetPacketData<ixvetec.S_KaKaoDelFriend.data>();
        if (data.success)
        {
            for (int i = 0; i < kakaoInviteInfo.kakaoGamePlayerList.Count; i++)
            {
                if (kakaoInviteInfo.kakaoGamePlayerList[i].kakaoID.Equals(data.ID))
                {
                    kakaoInviteInfo.kakaoGamePlayerList.Remove(kakaoInviteInfo.kakaoGamePlayerList[i]);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Appends the ids to kakaoHadInvteList without clearing it first, so a second packet adds its
    /// ids again. The reward list and counters are overwritten.
    /// </summary>
    private void C1321_UpLoadingKaKaoInviteList(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_UpLoadingKaKaoInviteList.data data = _packet.GetPacketData<ixvetec.S_UpLoadingKaKaoInviteList.data>();
        for (int i = 0; i < data.ID.Count; i++)
        {
            kakaoInviteInfo.kakaoHadInvteList.Add(data.ID[i]);
        }

        // The field now shares the packet's list object instead of copying its elements.
        kakaoInviteInfo.invitedRewardList = data.buttonStatus;
        kakaoInviteInfo.invitedCount = data.inviteTimes;
        kakaoInviteInfo.todayInviteCount = data.successInviteTimes;
    }

    /// <summary>
    /// Replaces the reward button states and tells windows to redraw the rewards.
    /// </summary>
    private void S1322_RefreshButtonStatus(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_RefreshButtonStatus.data data = _packet.GetPacketData<ixvetec.S_RefreshButtonStatus.data>();
        kakaoInviteInfo.invitedRewardList = data.buttonStatus;

        WinMsg.SendMsg(WinMsgType.UpdataKakaoOnRefreshReward);
    }


    #endregion

    #region Send

    /// <summary>
    /// 请求好友列表
    /// </summary>
    public void Send_FriendList()
    {
        // The reply arrives in OnFriendList, which rebuilds both friendList and blackList.
        CrystalNetClient.NetworkPacket packet = make_C0250_FriendList.Make();
        Session.session.Send(packet);
    }

    /// <summary>
    /// 删除好友
    /// </summary>
    public void Send_DelFriend(long _cid)
    {
        // The server's S_DelFriend reply removes the entry in OnDelFriend, but only on success.
        CrystalNetClient.NetworkPacket packet = make_C0251_DelFriend.Make(_cid);
        Session.session.Send(packet);
    }

    /// <summary>
    /// 请求别人添加自己为好友列表
    /// </summary>
    public void Send_FriendRequestList()
    {
        // The reply arrives in OnFriendRequestList, which replaces friendReqList.
        CrystalNetClient.NetworkPacket packet = make_C0252_FriendRequestList.Make();
        Session.session.Send(packet);
    }

    /// <summary>
    /// 删除好友申请
    /// </summary>
    public void Send_DelFriendRequest(long _cid)
    {
        // The reply arrives in OnDelFriendRequest, which removes the entry with this cid.
        CrystalNetClient.NetworkPacket packet = make_C0253_DelFriendRequest.Make(_cid);
        Session.session.Send(packet);
    }

    /// <summary>
    /// 请求添加为好友
    /// </summary>
    public void Send_RequestAddFriend(string _name)
    {
        // Takes a name rather than a cid. OnRequestAddFriend uses that name to show tips and to
        // remove the player from the recommended list.
        CrystalNetClient.NetworkPacket packet = make_C0254_RequestAddFriend.Make(_name);
        Session.session.Send(packet);
    }

    /// <summary>
    /// 响应添加为好友
    /// </summary>
    public void Send_ResponseAddFriend(long _cid, int _type)
    {
        // The type is passed through unchanged. OnResponseAddFriend shows messages only for
        // replies of type 0.
        CrystalNetClient.NetworkPacket packet = make_C0255_ResponseAddFriend.Make(_cid, _type);
        Session.session.Send(packet);
    }

    /// <summary>
    /// 请求推荐好友列表
    /// </summary>
    public void Send_RequireRecommendedList()
    {
        // The reply arrives in OnRefreshRecommendedFriends, which replaces recommendedFriendList.
        CrystalNetClient.NetworkPacket packet = make_C0256_RefreshRecommendedFriends.Make();
        Session.session.Send(packet);
    }

    /// <summary>
    /// 赠送体力点
    /// </summary>
    public void Send_GiveFriendshipTo(List<long> cids)
    {
        // Several friends can get a gift in one request. The daily counters change only when the
        // server pushes S_UpdateFriendSendGiftInfo.
        CrystalNetClient.NetworkPacket packet = make_C0257_GiveFriendshipTo.Make(cids);
        Session.session.Send(packet);
    }

    /// <summary>
    /// 加入黑名单
    /// </summary>
    public void Send_AddToBlacklist(string _name)
    {
        // Takes a name. OnAddToBlacklist shows the result, and the entry itself arrives by
        // S_AddBlackFriendInfo.
        CrystalNetClient.NetworkPacket packet = make_C0258_AddToBlacklist.Make(_name);
        Session.session.Send(packet);
    }

    /// <summary>
    /// 领取专注值
    /// </summary>
    /// <param name="_cid"></param>
    public void Send_ReceiveActivity(long _cid)
    {
        // Built with the C0268 packet maker for a single friend's cid.
        CrystalNetClient.NetworkPacket packet = make_C0268_ReceiveFriendGift.Make(_cid);
        Session.session.Send(packet);
    }

    /// <summary>
    /// 取消黑名单
    /// </summary>
    public void SendDelFromBlacklist(long _cid)
    {
        // The reply arrives in OnDelFromBlacklist, which only reports a failure.
        CrystalNetClient.NetworkPacket packet = make_C0259_DelFromBlacklist.Make(_cid);
        Session.session.Send(packet);
    }

    /// <summary>
    /// 领取全部专注值
    /// </summary>
    public void Sned_ReceiveAllActivity()
    {
        // Takes no argument and builds the C0269 packet that collects every friend's gift at once.
        CrystalNetClient.NetworkPacket packet = make_C0269_ReceiveAllFriendGift.Make();
        Session.session.Send(packet);
    }

    /// <summary>
    /// KaKao领取全部专注值
    /// </summary>
    public void Send_KakaoReceiveAllActivity()
    {
        // The reply arrives in S1311_KaKaoReceiveAllFriendGift when the KaKao handlers are
        // registered.
        CrystalNetClient.NetworkPacket packet = make_C1311_KaKaoReceiveAllFriendGift.Make();
        Session.session.Send(packet);
    }
    /// <summary>
    /// KaKao领取单个专注度
    /// </summary>
    public void Send_KaKaoReceiveActivity(string _friendName)
    {
        // Takes a friend's name rather than a cid. The reply arrives in
        // S1312_KaKaoReceiveFriendGift.
        CrystalNetClient.NetworkPacket packet = make_C1312_KaKaoReceiveFriendGift.Make(_friendName);
        Session.session.Send(packet);
    }

    /// <summary>
    /// KaKao赠送专注度
    /// </summary>
    public void Send_KaKaoGiveFriendshipTo(List<string> name)
    {
        // Takes a list of names. The reply arrives in S1314_KaKaoGiveFriendshipTo.
        CrystalNetClient.NetworkPacket packet = make_C1314_KaKaoGiveFriendshipTo.Make(name);
        Session.session.Send(packet);
    }

    /// <summary>
    /// 好友解除
    /// </summary>
    public void Send_KaKaoDelFriend(string name)
    {
        // Takes a name, but the reply is matched in S1320_KaKaoDelFriend by its ID against
        // kakaoID.
        CrystalNetClient.NetworkPacket packet = make_C1320_KaKaoDelFriend.Make(name);
        Session.session.Send(packet);
    }

    public void Send_KaKaoRequestAddFriend(string name)
    {
        // Builds the same C0254 packet as Send_RequestAddFriend, so the server gets an ordinary
        // add-friend request by name.
        CrystalNetClient.NetworkPacket packet = make_C0254_RequestAddFriend.Make(name);
        Session.session.Send(packet);
    }
    #endregion
}
