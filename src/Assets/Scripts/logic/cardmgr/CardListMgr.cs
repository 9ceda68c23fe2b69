/*
 * Keeps the client's copy of the player's cards and wires card-related network packets to it. Init
 * registers one handler per pair of bytes with ProtolHandler and Clear unregisters the same set,
 * so Init must run before card packets can be handled. Incoming packets update cardList, matched
 * by instance sId, and several raise WinMsg events so windows refresh. The Send_ methods build
 * request packets and push them through Session.session, and the query helpers scan cardList
 * linearly without reordering it.
 */
using System;
using System.Collections.Generic;
using ixvetec;
using core;
using CrystalNetClient;
using UnityEngine;

public class CardListMgr : PluginSingleton<CardListMgr>
{
	/// <summary>
	/// Player's cards in arrival order; entries are matched by sId, while cardData.ID can repeat
	/// across cards, as GetCardCount counts.
	/// </summary>
	public List<CardInfo> cardList = new List<CardInfo>();
	/// <summary>
	/// Capacity compared against cardList.Count by CheckLimitCard and CardCountView; nothing in
	/// this class assigns it.
	/// </summary>
	public int limitCardNum;
    /// <summary>
    /// Written only by S0325_InheritFreeTimes on a successful reply.
    /// </summary>
    public int inheritFreeTimes;

	/// <summary>
	/// Each pair of bytes selects one packet type; the S-prefixed handler names spell the pair in
	/// hex, e.g. S0337 for 3 and 55.
	/// </summary>
	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)1, new ProtolHandler.NetMessageHandler(OnGetCardList), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)2, new ProtolHandler.NetMessageHandler(OnGetCardInfoResult), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)3, new ProtolHandler.NetMessageHandler(OnDeleteCardResult), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)4, new ProtolHandler.NetMessageHandler(OnAddCard), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)11, new ProtolHandler.NetMessageHandler(OnCardExpChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)12, new ProtolHandler.NetMessageHandler(OnCardLevelChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)16, new ProtolHandler.NetMessageHandler(OnUpgradActiveSkill), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)19, new ProtolHandler.NetMessageHandler(OnUpgradLeaderSkill), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)20, new ProtolHandler.NetMessageHandler(OnUpgradPassiveSkill), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)55, new ProtolHandler.NetMessageHandler(S0337_CardBreak), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)56, new ProtolHandler.NetMessageHandler(S0338_CardReBreak), false);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)57, new ProtolHandler.NetMessageHandler(S0339_CardReBreakComplete), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)58, new ProtolHandler.NetMessageHandler(S033a_CardReBreakEx), true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)3, (byte)37, new ProtolHandler.NetMessageHandler(S0325_InheritFreeTimes), true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)24, (byte)10, new ProtolHandler.NetMessageHandler(S180a_StarLangLighten), true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)24, (byte)11, new ProtolHandler.NetMessageHandler(S180b_StarLangUpgrade), true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((byte)34, (byte)2, new ProtolHandler.NetMessageHandler(S2202_RedUpgrade_UpdateLevel), true);
    }

	/// <summary>
	/// Mirror of Init with the same byte pairs and methods, so a handler added to Init needs a
	/// matching line here.
	/// </summary>
	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)1, new ProtolHandler.NetMessageHandler(OnGetCardList));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)2, new ProtolHandler.NetMessageHandler(OnGetCardInfoResult));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)3, new ProtolHandler.NetMessageHandler(OnDeleteCardResult));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)4, new ProtolHandler.NetMessageHandler(OnAddCard));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)11, new ProtolHandler.NetMessageHandler(OnCardExpChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)12, new ProtolHandler.NetMessageHandler(OnCardLevelChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)16, new ProtolHandler.NetMessageHandler(OnUpgradActiveSkill));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)19, new ProtolHandler.NetMessageHandler(OnUpgradLeaderSkill));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)20, new ProtolHandler.NetMessageHandler(OnUpgradPassiveSkill));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)55, new ProtolHandler.NetMessageHandler(S0337_CardBreak));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)56, new ProtolHandler.NetMessageHandler(S0338_CardReBreak));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)57, new ProtolHandler.NetMessageHandler(S0339_CardReBreakComplete));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)58, new ProtolHandler.NetMessageHandler(S033a_CardReBreakEx));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)3, (byte)37, new ProtolHandler.NetMessageHandler(S0325_InheritFreeTimes));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)24, (byte)10, new ProtolHandler.NetMessageHandler(S180a_StarLangLighten));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)24, (byte)11, new ProtolHandler.NetMessageHandler(S180b_StarLangUpgrade));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((byte)34, (byte)2, new ProtolHandler.NetMessageHandler(S2202_RedUpgrade_UpdateLevel));
    }

    /// <summary>
    /// 检查是否拥有史诗卡牌
    /// </summary>
    /// <returns></returns>
    public bool CheckHasLegend()
    {
        // Stops at the first card whose StarLevel[1] is at least 7; an empty list returns false.
        foreach (CardInfo card in cardList)
        {
            if (card.cardData.StarLevel[1] >= 7)
            {
                return true;
            }
        }
        return false;
    }

	/// <summary>
	/// Update-or-insert by sId: the first card with a matching sId is overwritten through SetData,
	/// otherwise a fresh CardInfo is appended and then filled, so repeated data for one card never
	/// duplicates it.
	/// </summary>
	public void RefreshCardInfo(core.CardInfo.data _card)
	{
		CardInfo cardInfo = null;
		for (int i = 0; i < cardList.Count; i++)
		{
			if (cardList[i].sId == _card.sId)
			{
				cardInfo = cardList[i];
				break;
			}
		}
		if (cardInfo == null)
		{
			cardInfo = new CardInfo();
			cardList.Add(cardInfo);
		}
		cardInfo.SetData(_card);
	}

	/// <summary>
	/// Linear search by instance sId; returns null when absent, which each caller in this class
	/// checks before writing.
	/// </summary>
	public CardInfo GetPlayerCardInfo(long _sid)
	{
		for (int i = 0; i < cardList.Count; i++)
		{
			if (cardList[i].sId == _sid)
			{
				return cardList[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Null when the player's initCardSid is not in cardList, for example before the list reply has
	/// been handled.
	/// </summary>
	public CardInfo GetInitCard()
	{
		return GetPlayerCardInfo(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.initCardSid);
	}

	/// <summary>
	/// Removes the first card with this sId; an unknown sId is ignored.
	/// </summary>
	public void DeleteCard(long _sid)
	{
		CardInfo playerCardInfo = GetPlayerCardInfo(_sid);
		if (playerCardInfo != null)
		{
			cardList.Remove(playerCardInfo);
		}
	}

	/// <summary>
	/// Counts by cardData.ID rather than sId, so three cards sharing one ID give 3.
	/// </summary>
	public int GetCardCount(int _refID)
	{
		int num = 0;
		for (int i = 0; i < cardList.Count; i++)
		{
			if (cardList[i].cardData.ID == _refID)
			{
				num++;
			}
		}
		return num;
	}

	/// <summary>
	/// Same match as GetCardCount, returning the matching cards in list order.
	/// </summary>
	public List<CardInfo> GetRefIDList(int _refID)
	{
		List<CardInfo> list = new List<CardInfo>();
		for (int i = 0; i < cardList.Count; i++)
		{
			if (cardList[i].cardData.ID == _refID)
			{
				list.Add(cardList[i]);
			}
		}
		return list;
	}

	/// <summary>
	/// Works on a new list holding the manager's cards, so removing or sorting never changes
	/// cardList itself. The predicate marks cards to drop, not to keep: with cards A, B, C and a
	/// predicate true for B the result is A, C, then sorted if _Sort is given; a null argument
	/// skips that step.
	/// </summary>
	public static List<CardInfo> GetCardList(Predicate<CardInfo> _redicate, Comparison<CardInfo> _Sort)
	{
		List<CardInfo> list = new List<CardInfo>(PluginSingleton<CardListMgr>.Instance.cardList);
		if (_redicate != null)
		{
			list.RemoveAll(_redicate);
		}
		if (_Sort != null)
		{
			list.Sort(_Sort);
		}
		return list;
	}

	/// <summary>
	/// True only when the count is above the limit: with limitCardNum 100, 100 cards return false
	/// and 101 return true; when _pop is set the over-limit popup is also raised through WinMsg.
	/// </summary>
	public bool CheckLimitCard(bool _pop = true)
	{
		if (cardList.Count <= limitCardNum)
		{
			return false;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemOutLimit, new object[]
			{
				PrizeType.Card,
				0
			});
		}
		return true;
	}

	/// <summary>
	/// Builds "count/limit" with only the count wrapped in a color tag, the first tag while count
	/// is at most the limit and the second above it; 50 cards of 60 give the tagged "50" followed
	/// by "/60".
	/// </summary>
	public string CardCountView()
	{
		int count = cardList.Count;
		int num = limitCardNum;
		string c = (count <= num) ? "[00FF00]" : "[FF0000]";
		return count.ToString().FormatColorString(c) + "/" + num;
	}

	/// <summary>
	/// True at the first card for which IsCanWearEquipment holds; an empty list returns false.
	/// </summary>
	public bool CheckHasCardCanWearEquip()
	{
		foreach (CardInfo current in cardList)
		{
			if (current.IsCanWearEquipment())
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Static helper for any list: every call appends exactly one entry, a null when the data is
	/// null or has sId 0, so list positions follow call order and callers must expect null entries.
	/// </summary>
	public static CardInfo AddCard(List<CardInfo> cardList, core.CardInfo.data _card)
	{
		if (_card == null || _card.sId == 0L)
		{
			cardList.Add(null);
			return null;
		}
		CardInfo cardInfo = new CardInfo();
		cardInfo.SetData(_card);
		cardList.Add(cardInfo);
		return cardInfo;
	}

	/// <summary>
	/// Full list reply. cardList is cleared before success is checked, so a failed reply leaves it
	/// empty. Cards go through RefreshCardInfo, so a duplicate sId in the packet merges into one
	/// entry; only after the list is filled is the normal team requested and the count event
	/// raised.
	/// </summary>
	private void OnGetCardList(NetworkPacket _msg)
	{
		ixvetec.S_CardList.data packetData = _msg.GetPacketData<ixvetec.S_CardList.data>();
		cardList.Clear();
		if (packetData.success)
		{
			int i = 0;
			int count = packetData.cards.Count;
			while (i != count)
			{
				core.CardInfo.data data = packetData.cards[i];
				RefreshCardInfo(data);
				i++;
			}
            PluginSingleton<CardTeamMgr>.Instance.Send_GetCardTeam(TeamType.Normal);
            WinMsg.SendMsg(WinMsgType.CardListCountChanged, new object[0]);
		}
	}

	/// <summary>
	/// Single card refresh: inserts the card if unknown and raises no event.
	/// </summary>
	private void OnGetCardInfoResult(NetworkPacket _msg)
	{
		ixvetec.S_CardInfo.data packetData = _msg.GetPacketData<ixvetec.S_CardInfo.data>();
		RefreshCardInfo(packetData.card);
	}

	/// <summary>
	/// Local removal and the count event happen only on success.
	/// </summary>
	private void OnDeleteCardResult(NetworkPacket _msg)
	{
		ixvetec.S_DelCard.data packetData = _msg.GetPacketData<ixvetec.S_DelCard.data>();
		if (packetData.success)
		{
			DeleteCard(packetData.sId);
			WinMsg.SendMsg(WinMsgType.CardListCountChanged, new object[0]);
		}
	}

	/// <summary>
	/// Upserts like RefreshCardInfo, so a repeated sId updates the card instead of adding another,
	/// then notifies windows and refreshes activity red flags.
	/// </summary>
	private void OnAddCard(NetworkPacket _msg)
	{
		ixvetec.S_AddCard.data packetData = _msg.GetPacketData<ixvetec.S_AddCard.data>();
		RefreshCardInfo(packetData.card);
		WinMsg.SendMsg(WinMsgType.CardListCountChanged, new object[0]);
        PluginSingleton<ActivityMgr>.Instance.RefreshRedFlag();
    }

	/// <summary>
	/// Updates for a card not in cardList are dropped.
	/// </summary>
	private void OnCardExpChange(NetworkPacket _msg)
	{
		ixvetec.S_CardExpChange.data packetData = _msg.GetPacketData<ixvetec.S_CardExpChange.data>();
		CardInfo playerCardInfo = GetPlayerCardInfo(packetData.sId);
		if (playerCardInfo == null)
		{
			return;
		}
		playerCardInfo.exp = packetData.exp;
	}

	/// <summary>
	/// Same as OnCardExpChange for the level: an unknown sId is ignored.
	/// </summary>
	private void OnCardLevelChange(NetworkPacket _msg)
	{
		ixvetec.S_CardLevelChange.data packetData = _msg.GetPacketData<ixvetec.S_CardLevelChange.data>();
		CardInfo playerCardInfo = GetPlayerCardInfo(packetData.sId);
		if (playerCardInfo == null)
		{
			return;
		}
		playerCardInfo.level = packetData.lvl;
	}

	/// <summary>
	/// On error the result enum's name is shown as a system notice and nothing changes; on success
	/// the level is clamped to at least 1, so 0 from the server becomes 1.
	/// </summary>
	private void OnUpgradLeaderSkill(NetworkPacket _msg)
	{
		ixvetec.S_UpgradeCardLeaderSkillLvl.data packetData = _msg.GetPacketData<ixvetec.S_UpgradeCardLeaderSkillLvl.data>();
        if (packetData.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowSystemNoticeEx(packetData.res.ToString(), MessageWindowType.SystemPrompt);
		}
		else
		{
			CardInfo playerCardInfo = GetPlayerCardInfo(packetData.sId);
			if (playerCardInfo == null)
			{
				return;
			}
			playerCardInfo.leaderSkillLv = Mathf.Max(1, packetData.leaderSkillLvl);
		}
	}

	/// <summary>
	/// Same flow as OnUpgradLeaderSkill, applied to the active skill level.
	/// </summary>
	private void OnUpgradActiveSkill(NetworkPacket _msg)
	{
		ixvetec.S_UpgradeCardActiveSkillLvl.data packetData = _msg.GetPacketData<ixvetec.S_UpgradeCardActiveSkillLvl.data>();
        if (packetData.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowSystemNoticeEx(packetData.res.ToString(), MessageWindowType.SystemPrompt);
		}
		else
		{
			CardInfo playerCardInfo = GetPlayerCardInfo(packetData.sId);
			if (playerCardInfo == null)
			{
				return;
			}
			playerCardInfo.activeSkillLv = Mathf.Max(1, packetData.activeSkillLvl);
		}
	}

	/// <summary>
	/// Failure shows a fixed message key rather than the result code.
	/// </summary>
	private void OnUpgradPassiveSkill(NetworkPacket _msg)
	{
		ixvetec.S_UpgradeCardPassiveSkillLvl.data packetData = _msg.GetPacketData<ixvetec.S_UpgradeCardPassiveSkillLvl.data>();
        if (packetData.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage("PassiveUpgradeFail", new object[0]);
		}
		else
		{
			CardInfo playerCardInfo = GetPlayerCardInfo(packetData.sId);
			if (playerCardInfo == null)
			{
				return;
			}
			// Copies levels by index and stops at CardInfo.passiveCount: surplus entries are
			// ignored, and slots past a short list keep their old level.
			for (int i = 0; i != packetData.passiveSkillLvls.Count; i++)
			{
				if (i == CardInfo.passiveCount)
				{
					break;
				}
				playerCardInfo.SetSkillRealLevel(i, packetData.passiveSkillLvls[i]);
			}
			// Runs once after the loop, even when the packet list is empty.
			playerCardInfo.RefreshPassive();
		}
	}

    /// <summary>
    /// On success stores a new CardBreakInfo under the reply's bId for that card and takes the
    /// server's break order; an unknown card is skipped without a message.
    /// </summary>
    private void S0337_CardBreak(NetworkPacket _msg)
    {
        ixvetec.S_CardBreak.data packetData = _msg.GetPacketData<ixvetec.S_CardBreak.data>();
        if (packetData.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNoticeEx(packetData.res.ToString(), MessageWindowType.SystemPrompt);
        }
        else
        {
            CardInfo playerCardInfo = GetPlayerCardInfo(packetData.cardBreakInfo.cardSid);
            if (playerCardInfo != null)
            {
                playerCardInfo.cardBreakInfos[packetData.cardBreakInfo.bId] = new CardBreakInfo(packetData.cardBreakInfo);
                playerCardInfo.breakOrder = packetData.order;
            }
        }
    }

    /// <summary>
    /// Only reports errors; success changes no local state here.
    /// </summary>
    private void S0338_CardReBreak(NetworkPacket _msg)
    {
        ixvetec.S_CardReBreak.data packetData = _msg.GetPacketData<ixvetec.S_CardReBreak.data>();
        if (packetData.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNoticeEx(packetData.res.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    /// <summary>
    /// Like S0337_CardBreak but leaves breakOrder unchanged and logs an error when the card is
    /// missing.
    /// </summary>
    private void S0339_CardReBreakComplete(NetworkPacket _msg)
    {
        ixvetec.S_CardReBreakComplete.data packetData = _msg.GetPacketData<ixvetec.S_CardReBreakComplete.data>();
        if (packetData.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNoticeEx(packetData.res.ToString(), MessageWindowType.SystemPrompt);
        }
        else
        {
            CardInfo playerCardInfo = GetPlayerCardInfo(packetData.cardBreakInfo.cardSid);
            if (playerCardInfo != null)
            {
                playerCardInfo.cardBreakInfos[packetData.cardBreakInfo.bId] = new CardBreakInfo(packetData.cardBreakInfo);
            }
            else
            {
                Debug.LogError("找不到卡牌,SID:  " + packetData.cardBreakInfo.cardSid);
            }
        }
    }

    /// <summary>
    /// Errors only, as in S0338_CardReBreak.
    /// </summary>
    private void S033a_CardReBreakEx(NetworkPacket _msg)
    {
        ixvetec.S_CardReBreakEx.data packetData = _msg.GetPacketData<ixvetec.S_CardReBreakEx.data>();
        if (packetData.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowSystemNoticeEx(packetData.res.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    /// <summary>
    /// A failed reply keeps the previous inheritFreeTimes.
    /// </summary>
    private void S0325_InheritFreeTimes(NetworkPacket _msg)
    {
        ixvetec.S_CardInheritFreeTimes.data packetData = _msg.GetPacketData<ixvetec.S_CardInheritFreeTimes.data>();
        if (packetData.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            inheritFreeTimes = packetData.freeTimes;
        }
    }

    /// <summary>
    /// Checks a StarLengResult code instead of GeneralErrorResult; only failures are acted on.
    /// </summary>
    private void S180a_StarLangLighten(NetworkPacket _msg)
    {
        ixvetec.S_StarLangLighten.data packetData = _msg.GetPacketData<ixvetec.S_StarLangLighten.data>();
        if (packetData.result != core.ProtoEnum.StarLengResult.StarLeng_Success)
        {
            GameMessage.ShowSystemNoticeEx(packetData.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    /// <summary>
    /// Same failure-only handling as S180a_StarLangLighten.
    /// </summary>
    private void S180b_StarLangUpgrade(NetworkPacket _msg)
    {
        ixvetec.S_StarLangUpgrade.data packetData = _msg.GetPacketData<ixvetec.S_StarLangUpgrade.data>();
        if (packetData.result != core.ProtoEnum.StarLengResult.StarLeng_Success)
        {
            GameMessage.ShowSystemNoticeEx(packetData.result.ToString(), MessageWindowType.SystemPrompt);
        }
    }

    /// <summary>
    /// No result code is checked; the stage and level are applied to a known card, and an unknown
    /// sId is ignored.
    /// </summary>
    private void S2202_RedUpgrade_UpdateLevel(NetworkPacket _msg)
    {
        ixvetec.S_RedUpgrade_UpdateLevel.data data = _msg.GetPacketData<ixvetec.S_RedUpgrade_UpdateLevel.data>();
        CardInfo cardInfo = GetPlayerCardInfo(data.cardSid);
        if (cardInfo == null)
        {
            return;
        }
        cardInfo.SetRedUpData(data.cardStage, data.cardLevel);
    }


	/// <summary>
	/// Each Send_ method only builds a packet with its make_ helper and sends it on
	/// Session.session; none changes cardList locally.
	/// </summary>
	public void Send_RequireCardList()
	{
		Session.session.Send(make_C0301_CardList.Make());
	}

	public void Send_DeleteCard(long _sid)
	{
		Session.session.Send(make_C0303_DelCard.Make(_sid));
	}

	public void Send_GetCardInfo(long _sid)
	{
		Session.session.Send(make_C0302_CardInfo.Make(_sid));
	}

	public void Send_CardRankUp(long _sid, List<long> _sidList, int _dustCount)
	{
		Session.session.Send(make_C0311_CardRankUp.Make(_sid, _sidList, _dustCount));
	}

	public void Send_CardStarLevelUp(long _sid, List<long> _useID)
	{
		Session.session.Send(make_C0312_CardStarLevelUp.Make(_sid, _useID));
	}

	public void Send_UpgradeCardActiveSkill(long _sid)
	{
		Session.session.Send(make_C0310_UpgradeCardActiveSkillLvl.Make(_sid));
	}

	public void Send_UpgradeLeaderSkill(long _sid)
	{
		Session.session.Send(make_C0313_UpgradeCardLeaderSkillLvl.Make(_sid));
	}

	public void Send_UpgradePassiveSkill(long _sid, int _passiveIdx)
	{
		Session.session.Send(make_C0314_UpgradeCardPassiveSkillLvl.Make(_sid, _passiveIdx));
	}

	public void Send_CardAwake(long _sid)
	{
		Session.session.Send(make_C0316_CardAwaken.Make(_sid));
	}

	public void Send_C0337_CardBreak(long _cardSid, List<long> _sIdList, List<long> _equipSIdList)
	{
		Session.session.Send(make_C0337_CardBreak.Make(_cardSid, _sIdList, _equipSIdList));
	}

	public void Send_C0338_CardReBreak(long _sid, int _bid, bool _isLock, bool _isHigh)
	{
		Session.session.Send(make_C0338_CardReBreak.Make(_sid, _bid, _isLock, _isHigh));
	}
	/// <summary>
	/// Always passes false as the last packet argument.
	/// </summary>
	public void Send_C033a_CardReBreakEx(long cardSid, int bid, int cardRebreakType)
	{
		Session.session.Send(make_C033a_CardReBreakEx.Make(cardSid, bid, cardRebreakType, false));
	}

	public void Send_C0339_CardReBreakComplete(long _cardSid, int _bid)
	{
		Session.session.Send(make_C0339_CardReBreakComplete.Make(_cardSid, _bid));
	}

	public void Send_CardInherit(long _fromCardSid, long _toCardSid, List<long> _cardSidList, List<long> _equipSidList)
	{
		Session.session.Send(make_C0324_CardInherit.Make(_fromCardSid, _toCardSid, _cardSidList, _equipSidList));
	}
    
    public void Send_C180a_StarLangLighten(long sid, List<long> costCardSids, List<core.UniformItem.data> itemList, List<long> costEquipSids)
    {
        Session.session.Send(make_C180a_StarLangLighten.Make(sid, costCardSids, itemList, costEquipSids));
    }

    public void Send_C180b_StarLangUpgrade(long sid, int type, int times)
    {
        Session.session.Send(make_C180b_StarLangUpgrade.Make(sid, type, times));
    }
}
