/*
 * Client state for a card-pick activity with score-threshold rewards, driven by four
 * message-group-12 handlers. The panel reply replaces the score, shown cards, selected cards and
 * rewards. Rewards are sorted by score so the last one sets maxScore, and then activity record 26
 * is added or removed. Select and refresh requests snapshot local state and raise
 * needRefreshSelectCard; their replies only show a notice on failure, and a reward reply opens the
 * reward window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ixvetec;
using core;
using CrystalNetClient;

public class TreasureKingMgr : PluginSingleton<TreasureKingMgr>
{
    public int curSelectTime;
    public int curScore;
    public int curGroup = 0;

    /// <summary>
    /// Stays 100 until a panel reply brings a non-empty reward list.
    /// </summary>
    public int maxScore = 100;
    /// <summary>
    /// A snapshot taken by SendTreasureSelectCard before the reply arrives.
    /// </summary>
    public int lastSelectScore;
    public int lastSelectIndex;
    public int lastSelectGroup;
    /// <summary>
    /// Set by both the select and refresh requests; nothing here clears it.
    /// </summary>
    public bool needRefreshSelectCard;
    public string titleName = "ActName_eAT_TreasureActivity";

    public List<core.TreasureCardInfo.data> showCardList = new List<core.TreasureCardInfo.data>();

    public List<int> selectCardList = new List<int>();

    public List<core.UniformItem.data> rewardList = new List<core.UniformItem.data>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 133, OnTreasureActivityPanel, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 134, OnTreasureSelectCard, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 135, OnTreasureRefreshCard, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 136, OnTreasureGetReward, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 133, OnTreasureActivityPanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 134, OnTreasureSelectCard);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 135, OnTreasureRefreshCard);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 136, OnTreasureGetReward);
    }

    public void SendTreasureActivityPanel()
    {
        Session.session.Send(make_C0c85_TreasureActivityPanel.Make());
    }

    void OnTreasureActivityPanel(NetworkPacket _msg)
    {
        ixvetec.S_TreasureActivityPanel.data data = _msg.GetPacketData<ixvetec.S_TreasureActivityPanel.data>();

        curScore = data.progressValue;

        // These lists take the packet's list objects directly.
        showCardList = data.goadCards;

        selectCardList = data.selectCards;

        rewardList = data.award;

        rewardList.Sort(SortReward);

        // After the ascending sort, the last entry has the highest threshold, e.g. thresholds 20,
        // 50 and 80 give 80.
        maxScore = rewardList.Count != 0 ? PluginSingleton<TreasureKingMgr>.Instance.rewardList[rewardList.Count - 1].score : 100 ;

        curGroup = data.currGroup;

        RefreshRedFlag();
    }

    public void RefreshRedFlag()
    {
        if(ShowRedFlag())
        {
            PluginSingleton<ActivityMgr>.Instance.AddActivityRecord(26);
        }
        else
        {
            PluginSingleton<ActivityMgr>.Instance.DelActivityRecord(26);
        }
    }

    int SortReward(core.UniformItem.data itemA, core.UniformItem.data itemB)
    {
        // Ascending by score threshold; GetCurReward and maxScore rely on this order.
        return itemA.score.CompareTo(itemB.score);
    }

    public void SendTreasureSelectCard(int _cardId, int _selectIndex)
    {
        lastSelectScore = curScore;
        lastSelectIndex = _selectIndex;
        lastSelectGroup = curGroup;
        needRefreshSelectCard = true;
        // Only the card id is sent; _selectIndex is kept locally in lastSelectIndex.
        Session.session.Send(make_C0c86_TreasureSelectCard.Make(_cardId));
    }

    void OnTreasureSelectCard(NetworkPacket _msg)
    {
        ixvetec.S_TreasureSelectCard.data data = _msg.GetPacketData<ixvetec.S_TreasureSelectCard.data>();
        if (!data.success)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("TreasureKingSelectFail"), MessageWindowType.SystemPrompt);
        }
    }

    public void SendTreasureRefreshCard()
    {
        needRefreshSelectCard = true;
        Session.session.Send(make_C0c87_TreasureRefreshCard.Make());
    }

    void OnTreasureRefreshCard(NetworkPacket _msg)
    { 
        ixvetec.S_TreasureRefreshCard.data data = _msg.GetPacketData<ixvetec.S_TreasureRefreshCard.data>();
        if (!data.success)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("TreasureKingRefreshFail"), MessageWindowType.SystemPrompt);
        }
    }

    public void SendTreasureGetReward()
    {
        Session.session.Send(make_C0c88_TreasureGetReward.Make());
    }

    void OnTreasureGetReward(NetworkPacket _msg)
    {
        ixvetec.S_TreasureGetReward.data data = _msg.GetPacketData<ixvetec.S_TreasureGetReward.data>();
        if (!data.success)
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("TreasureKingGetRewardFail"), MessageWindowType.SystemPrompt);
        }
        else
        {
            WinMsg.SendMsg(WinMsgType.GetReward,RefReward.GetRewardList(data.award));
        }
    }

    public bool ShowRedFlag()
    {
        // The flag is shown while today's pick count differs from the configured number of picks
        // or a reward can be claimed, but only if the feature is unlocked or ready.
        return (PluginSingleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.TreasureSelectNum) != PluginSingleton<GeneralDefine>.Instance.TreasureSelectTimes || HasReward()) && PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.TreasureKing,false);
    }

    public bool HasReward()
    {
        return GetCurReward() != null; 
    }

    public core.UniformItem.data GetCurReward()
    {
        // Scans from the highest threshold down and returns the first reached reward whose state
        // is 0. For example, with score 60 and thresholds 20 (state 0), 50 (state 1) and 80 (state
        // 0), 80 is not reached, 50 is skipped, and 20 is returned. It returns null when nothing
        // qualifies.
        for(int i = rewardList.Count - 1; i >= 0; i --)
        {
            core.UniformItem.data reward = rewardList[i];

            if (curScore >= reward.score && reward.state == 0)
            {
                return reward;
            }
        }

        return null;
    }
}
