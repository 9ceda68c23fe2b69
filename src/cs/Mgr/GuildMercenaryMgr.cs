/*
 * Keeps the guild's mercenary cards on the client in sync with server messages in protocol group
 * 17, split into the player's own cards and everyone else's. A full-list message clears both lists
 * and rebuilds them. An add-or-update message routes one card to the list chosen by its owner id,
 * and a remove message drops it from whichever list holds it. An equipment reply fills in a card
 * that is already held. Lookups by server id search other players' cards before the own list.
 */
using System.Collections.Generic;
using ixvetec;
using core;
using CrystalNetClient;
using UnityEngine;

public class GuildMercenaryMgr : PluginSingleton<GuildMercenaryMgr>
{
    /// <summary>
    /// Cards whose owner id equals the current player's id.
    /// </summary>
    public List<CardInfo> selfMercenaryList = new List<CardInfo>();
    /// <summary>
    /// Cards owned by other players.
    /// </summary>
    public List<CardInfo> mercenaryList = new List<CardInfo>();

	public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, (int)ProtMain_ixvetec.S_GUILD_MERCENARY_LIST, S1130_GuildMercenaryList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, (int)ProtMain_ixvetec.S_GUILD_MERCENARY_CARD_ADDORUPDATE, S1133_GuildMercenaryCardAddOrUpdate);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, (int)ProtMain_ixvetec.S_GUILD_MERCENARY_CARD_REMOVE, S1134_GuildMercenaryCardRemove);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, (int)ProtMain_ixvetec.S_QUERY_GUILD_MERCENARY_CARD_EQUIP_INFO, S1135_QueryGuildMercenaryCardEquipInfo);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, (int)ProtMain_ixvetec.S_GUILD_MERCENARY_LIST, S1130_GuildMercenaryList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, (int)ProtMain_ixvetec.S_GUILD_MERCENARY_CARD_ADDORUPDATE, S1133_GuildMercenaryCardAddOrUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, (int)ProtMain_ixvetec.S_GUILD_MERCENARY_CARD_REMOVE, S1134_GuildMercenaryCardRemove);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, (int)ProtMain_ixvetec.S_QUERY_GUILD_MERCENARY_CARD_EQUIP_INFO, S1135_QueryGuildMercenaryCardEquipInfo);
    }

    /// <summary>
    /// Chooses the list by comparing the card's owner id with the player's id, then looks for the
    /// same server id only in that list. A new MercenaryCard is appended when none is found, so
    /// repeated updates refresh one object instead of adding duplicates.
    /// </summary>
    public void RefreshMercenaryCardInfo(core.MercenaryCardInfo.data _card)
    {
        MercenaryCard card = null;
        if(_card.cid != PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            for (int i = 0, max = mercenaryList.Count; i < max; i++)
            {
                if(mercenaryList[i].sId == _card.cardSid)
                {
                    card = mercenaryList[i] as MercenaryCard;
                    break;
                }
            }
            if (card == null)
            {
                card = new MercenaryCard();
                mercenaryList.Add(card);
            }
        }
        else
        {
            for (int i = 0, max = selfMercenaryList.Count; i < max; i++)
            {
                if (selfMercenaryList[i].sId == _card.cardSid)
                {
                    card = selfMercenaryList[i] as MercenaryCard;
                    break;
                }
            }
            if (card == null)
            {
                card = new MercenaryCard();
                selfMercenaryList.Add(card);
            }
        }

        card.SetData(_card);
    }

    /// <summary>
    /// Searches other players' cards before the own cards and returns the first match by server id,
    /// or null.
    /// </summary>
    public MercenaryCard GetMercenaryCardInfo(long _sid)
    {
        for (int i = 0, max = mercenaryList.Count; i < max; i++)
        {
            if (mercenaryList[i].sId == _sid)
            {
                return mercenaryList[i] as MercenaryCard;
            }
        }
        for (int i = 0, max = selfMercenaryList.Count; i < max; i++)
        {
            if (selfMercenaryList[i].sId == _sid)
            {
                return selfMercenaryList[i] as MercenaryCard;
            }
        }
        return null;
    }

    /// <summary>
    /// Removing from both lists is harmless because List.Remove returns false for the list that
    /// lacks the card; an unknown id does nothing.
    /// </summary>
    public void DeleteCard(long _sid)
    {
        MercenaryCard info = GetMercenaryCardInfo(_sid);
        if(info != null)
        {
            mercenaryList.Remove(info);
            selfMercenaryList.Remove(info);
        }
    }

    /// <summary>
    /// True when an own mercenary's card definition has the given card's ID as either its own ID or
    /// its ConnectionID, so a linked card also counts.
    /// </summary>
    public bool CheckCardMercenary(CardInfo _card)
    {
        for (int i = 0; i < selfMercenaryList.Count; i++)
        {
            if (selfMercenaryList[i].cardData.ID == _card.cardData.ID || selfMercenaryList[i].cardData.ConnectionID == _card.cardData.ID)
                return true;
        }
        return false;
    }

    void S1130_GuildMercenaryList(NetworkPacket _msg)
    {
        // Full refresh: both lists are emptied first, so cards missing from this packet disappear.
        ixvetec.S_GuildMercenaryList.data packet = _msg.GetPacketData<ixvetec.S_GuildMercenaryList.data>();
        mercenaryList.Clear();
        selfMercenaryList.Clear();
        for (int i = 0; i < packet.cards.Count; i++)
        {
            RefreshMercenaryCardInfo(packet.cards[i]);
        }
    }

    void S1133_GuildMercenaryCardAddOrUpdate(NetworkPacket _msg)
    {
        ixvetec.S_GuildMercenaryCardAddOrUpdate.data packet = _msg.GetPacketData<ixvetec.S_GuildMercenaryCardAddOrUpdate.data>();
        RefreshMercenaryCardInfo(packet.card);
    }

    void S1134_GuildMercenaryCardRemove(NetworkPacket _msg)
    {
        ixvetec.S_GuildMercenaryCardRemove.data packet = _msg.GetPacketData<ixvetec.S_GuildMercenaryCardRemove.data>();
        DeleteCard(packet.cardSid);
    }

    void S1135_QueryGuildMercenaryCardEquipInfo(NetworkPacket _msg)
    {
        ixvetec.S_QueryGuildMercenaryCardEquipInfo.data packet = _msg.GetPacketData<ixvetec.S_QueryGuildMercenaryCardEquipInfo.data>();

        // Replies for cards not currently held are dropped.
        MercenaryCard card = GetMercenaryCardInfo(packet.cardSid);

        if(card != null)
        {
            // Uses the two-argument SetData inherited from CardInfo rather than the mercenary
            // overload, then attaches the equipment converted from the packet.
            card.SetData(packet.card,false);

            List<EquipInfo> equipList = new List<EquipInfo>();
            foreach (core.EquipInfo.data info in packet.equipList)
            {
                EquipInfo equip = new EquipInfo();
                equip.SetData(info);
                equipList.Add(equip);
            }
            card.RefreshExtraEquips(equipList);
        }
    }

    public void Send_QueryGuildMercenaryList()
    {
        Session.session.Send(make_C1130_GuildMercenaryList.Make());
    }

    public void Send_GuildMercenaryGarrison(long _sid)
    {
        Session.session.Send(make_C1131_GuildMercenaryGarrison.Make(_sid));
    }

    public void Send_GuildMercenaryGarrisonReturn(long _sid)
    {
        Session.session.Send(make_C1132_GuildMercenaryGarrisonReturn.Make(_sid));
    }

    public void Send_QueryGuildMercenaryCardEquipInfo(long _sid,long _onwerId)
    {
        Session.session.Send(make_C1135_QueryGuildMercenaryCardEquipInfo.Make(_sid,_onwerId));
    }


}

/// <summary>
/// Card record for a guild mercenary, adding garrPastTime, income, hired and price to the base card
/// data.
/// </summary>
public class MercenaryCard : CardInfo
{
    public int garrPastTime;
    public int income;
    public int hired;
    public int price;

    /// <summary>
    /// Identity, level, power, quality, stars and definition come from the packet. Experience is
    /// zeroed, the four skill slots are set to level 1 and five rune slots are cleared, so
    /// equipRuneId needs at least five entries.
    /// </summary>
    public void SetData(core.MercenaryCardInfo.data _data)
    {
        sId = _data.cardSid;
        cid = _data.cid;
        playerName = _data.playerName;
        exp = 0;
        level = _data.level;
        power = _data.power;

        SetSkillRealLevel((int)CardEnum.E_SkillIndex.HighSkill, 1);
        SetSkillRealLevel((int)CardEnum.E_SkillIndex.UltimateSkill, 1);
        SetSkillRealLevel((int)CardEnum.E_SkillIndex.SmallSkill, 1);
        SetSkillRealLevel((int)CardEnum.E_SkillIndex.UltraSkill, 1);
        equipRuneId[0] = 0;
        equipRuneId[1] = 0;
        equipRuneId[2] = 0;
        equipRuneId[3] = 0;
        equipRuneId[4] = 0;

        // Quality is clamped to at least 1; a packet quality of 0 gives 1.
        quality = Mathf.Max(1, _data.quality);
        starLevel = _data.starLevel;
        cardData = RefCard.GetCardData(_data.refId);

        // The passive and rune refreshes run only after cardData, quality and starLevel are
        // assigned in this method.
        RefreshPassive();

        RefreshRune();

        isChipData = false;
        garrPastTime = _data.garrPastTime;
        income = _data.income;
        hired = _data.hired;
        price = _data.price;
    }
}
