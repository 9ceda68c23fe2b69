/*
 * Client-side store and network layer for guardians and guardian chips, reached through the
 * PluginSingleton instance. Init registers one handler per server reply, and Clear unregisters the
 * same pairs. The handlers rebuild or patch guardianSystem's list and guardianChipList, or they
 * only show a success message. The Send_ methods push requests through Session.session without
 * touching the cache, so state changes only when a reply arrives. ClearCached drops all cached
 * state but leaves handler registration alone.
 */
using System.Collections.Generic;
using core;
using core.ProtoEnum;
using UnityEngine;
using CrystalNetClient;

public class GuardianMgr : PluginSingleton<GuardianMgr>
{
    /// <summary>
    /// Set from guardian data whose status is 1 (see GuardianSysterm). It is cleared by a
    /// successful out-of-battle reply or by ClearCached.
    /// </summary>
    public GuardianInfo battleGuardianInfo;
    /// <summary>
    /// GuardianSysterm.SetData assigns this only while it is null.
    /// </summary>
    public GuardianInfo curGuardianInfo;
    /// <summary>
    /// Owns guardianList; ClearCached replaces it with a new object.
    /// </summary>
    public GuardianSysterm guardianSystem = new GuardianSysterm();
    /// <summary>
    /// After a chip-list reply this holds one entry per configured chip, including chips with count
    /// 0.
    /// </summary>
    public List<GuardianChip> guardianChipList = new List<GuardianChip>();

    public void Init()
    {
        // Each handler is keyed by the same first number and its own second number. Clear must
        // pass the identical pairs to remove them.
        ProtolHandler.Instance.RegisterHandler(17, 160, new ProtolHandler.NetMessageHandler(this.OnQueryGuardianInfo), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xa1, new ProtolHandler.NetMessageHandler(this.OnUpgradeGuardian), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xa2, new ProtolHandler.NetMessageHandler(this.OnUpdateGuardianInfo), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xa3, new ProtolHandler.NetMessageHandler(this.S11a3_RenameGuardian), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xa4, new ProtolHandler.NetMessageHandler(this.S11a4_SynthesisPet), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xa5, new ProtolHandler.NetMessageHandler(this.S11a5_GuardianGrowUp), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xa6, new ProtolHandler.NetMessageHandler(this.S11a6_GuardianTame), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xa7, new ProtolHandler.NetMessageHandler(this.S11a7_IntoBattle), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xa8, new ProtolHandler.NetMessageHandler(this.S11a8_OutBattle), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xa9, new ProtolHandler.NetMessageHandler(this.S11a9_PutOnPet), true);
        ProtolHandler.Instance.RegisterHandler(17, 170, new ProtolHandler.NetMessageHandler(this.S11aa_UninstallPet), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xb0, new ProtolHandler.NetMessageHandler(this.S11b0_PetChipList), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xb1, new ProtolHandler.NetMessageHandler(this.S11b1_AddPetChip), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xb2, new ProtolHandler.NetMessageHandler(this.S11b2_DelPetChip), true);
        ProtolHandler.Instance.RegisterHandler(17, 0xb3, new ProtolHandler.NetMessageHandler(this.S11b3_GuardianRebirth), true);
        ProtolHandler.Instance.RegisterHandler(17, 180, new ProtolHandler.NetMessageHandler(this.S11b4_DelGuardian), true);
    }

    public void Clear()
    {
        ProtolHandler.Instance.UnregisterHandler(17, 160, new ProtolHandler.NetMessageHandler(this.OnQueryGuardianInfo));
        ProtolHandler.Instance.UnregisterHandler(17, 0xa1, new ProtolHandler.NetMessageHandler(this.OnUpgradeGuardian));
        ProtolHandler.Instance.UnregisterHandler(17, 0xa2, new ProtolHandler.NetMessageHandler(this.OnUpdateGuardianInfo));
        ProtolHandler.Instance.UnregisterHandler(17, 0xa3, new ProtolHandler.NetMessageHandler(this.S11a3_RenameGuardian));
        ProtolHandler.Instance.UnregisterHandler(17, 0xa4, new ProtolHandler.NetMessageHandler(this.S11a4_SynthesisPet));
        ProtolHandler.Instance.UnregisterHandler(17, 0xa5, new ProtolHandler.NetMessageHandler(this.S11a5_GuardianGrowUp));
        ProtolHandler.Instance.UnregisterHandler(17, 0xa6, new ProtolHandler.NetMessageHandler(this.S11a6_GuardianTame));
        ProtolHandler.Instance.UnregisterHandler(17, 0xa7, new ProtolHandler.NetMessageHandler(this.S11a7_IntoBattle));
        ProtolHandler.Instance.UnregisterHandler(17, 0xa8, new ProtolHandler.NetMessageHandler(this.S11a8_OutBattle));
        ProtolHandler.Instance.UnregisterHandler(17, 0xa9, new ProtolHandler.NetMessageHandler(this.S11a9_PutOnPet));
        ProtolHandler.Instance.UnregisterHandler(17, 170, new ProtolHandler.NetMessageHandler(this.S11aa_UninstallPet));
        ProtolHandler.Instance.UnregisterHandler(17, 0xb0, new ProtolHandler.NetMessageHandler(this.S11b0_PetChipList));
        ProtolHandler.Instance.UnregisterHandler(17, 0xb1, new ProtolHandler.NetMessageHandler(this.S11b1_AddPetChip));
        ProtolHandler.Instance.UnregisterHandler(17, 0xb2, new ProtolHandler.NetMessageHandler(this.S11b2_DelPetChip));
        ProtolHandler.Instance.UnregisterHandler(17, 0xb3, new ProtolHandler.NetMessageHandler(this.S11b3_GuardianRebirth));
        ProtolHandler.Instance.UnregisterHandler(17, 180, new ProtolHandler.NetMessageHandler(this.S11b4_DelGuardian));
    }

    /// <summary>
    /// Replaces the containers with new objects rather than clearing them, so lists already handed
    /// out keep their old contents.
    /// </summary>
    public void ClearCached()
    {
        guardianSystem = new GuardianSysterm();
        battleGuardianInfo = null;
        curGuardianInfo = null;
        guardianChipList = new List<GuardianChip>();
    }

    public static List<GuardianInfo> GetGuardianList(System.Predicate<GuardianInfo> _predicate, System.Comparison<GuardianInfo> Sort)
    {
        // Works on a copy, so filtering and sorting never reorder the cached list. The predicate
        // removes the entries it matches rather than keeping them; passing PredicateRecast drops
        // the guardians it accepts.
        List<GuardianInfo> list = new List<GuardianInfo>(Instance.guardianSystem.guardianList);
        if (_predicate != null)
        {
            list.RemoveAll(_predicate);
        }
        if (Sort != null)
        {
            list.Sort(Sort);
        }
        return list;
    }

    public List<GuardianChip> GetGuardianChipList(System.Predicate<GuardianChip> _predicate, System.Comparison<GuardianChip> Sort)
    {
        // Starts from a fresh list that holds only chips with a count above 0.
        List<GuardianChip> hadGuardianChipList = GetHadGuardianChipList();
        if (_predicate != null)
        {
            hadGuardianChipList.RemoveAll(_predicate);
        }
        if (Sort != null)
        {
            hadGuardianChipList.Sort(Sort);
        }
        return hadGuardianChipList;
    }

    public GuardianInfo GetGuardianInfoBySid(long _sid)
    {
        GuardianInfo info = null;
        // A sid of 0 means any suitable guardian: the battle guardian, else the last guardian
        // attached to a card, else the first in the list, else null.
        if (_sid == 0L)
        {
            if (PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo != null)
            {
                info = PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo;
            }
            if (info == null)
            {
                info = GetOneProtectGuardian();
            }
            if ((info == null) && (PluginSingleton<GuardianMgr>.Instance.guardianSystem.guardianList.Count > 0))
            {
                info = PluginSingleton<GuardianMgr>.Instance.guardianSystem.guardianList[0];
            }
            return info;
        }
        List<GuardianInfo> list = new List<GuardianInfo>(Instance.guardianSystem.guardianList);
        // There is no break, so with duplicate sids the last match wins. Returns null when none
        // matches.
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].data.sid == _sid)
            {
                info = list[i];
            }
        }
        return info;
    }

    public GuardianInfo GetGuardianInfoByCardSid(long _cardSid)
    {
        GuardianInfo info = null;
        for (int i = 0; i < guardianSystem.guardianList.Count; i++)
        {
            // Returns the first guardian whose cardId equals the given card sid, or null.
            if (guardianSystem.guardianList[i].data.cardId == _cardSid)
            {
                info = guardianSystem.guardianList[i];
                break;
            }
        }
        return info;
    }

    public GuardianChip GetGuardianChip(int _id)
    {
        GuardianChip chip = null;
        for (int i = 0; i < guardianChipList.Count; i++)
        {
            if (guardianChipList[i].guardiaChip.ID == _id)
            {
                chip = guardianChipList[i];
            }
        }
        return chip;
    }

    /// <summary>
    /// Builds a level-1 preview GuardianInfo for every chip entry, held or not, at the player's
    /// team level.
    /// </summary>
    public List<GuardianInfo> GetGuardianChipList()
    {
        List<GuardianInfo> list = new List<GuardianInfo>();
        for (int i = 0; i < guardianChipList.Count; i++)
        {
            GuardianInfo item = new GuardianInfo();
            item.SetJuniorData(guardianChipList[i], PluginSingleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
            list.Add(item);
        }
        return list;
    }

    public int GetGuardianChipCount()
    {
        int num = 0;
        for (int i = 0; i < guardianChipList.Count; i++)
        {
            // Counts chip kinds with a nonzero count, not pieces: counts 3, 0 and 5 give 2.
            if (guardianChipList[i].count != 0)
            {
                num++;
            }
        }
        return num;
    }

    public List<GuardianChip> GetHadGuardianChipList()
    {
        List<GuardianChip> list = new List<GuardianChip>();
        for (int i = 0; i < guardianChipList.Count; i++)
        {
            if (guardianChipList[i].count > 0)
            {
                list.Add(guardianChipList[i]);
            }
        }
        return list;
    }

    public GuardianInfo GetOneProtectGuardian()
    {
        GuardianInfo info = null;
        for (int i = 0; i < guardianSystem.guardianList.Count; i++)
        {
            // A nonzero cardId marks a guardian attached to a card; the last such guardian in list
            // order is returned.
            if (guardianSystem.guardianList[i].data.cardId != 0L)
            {
                info = guardianSystem.guardianList[i];
            }
        }
        return info;
    }

    public int GetGuardianProtectAttrByHeroID(BuffType _type, long _cardSid)
    {
        int fixedValue = 0;
        List<GuardianInfo> list = guardianSystem.guardianList;
        for (int i = 0; i < list.Count; i++)
        {
            // Takes the fixed value from the last guardian on this card, or 0 when there is none.
            // The unlock gate and tame scaling come from GuardianInfo.GetFixedValue.
            if (list[i].data.cardId == _cardSid)
            {
                fixedValue = list[i].GetFixedValue(_type);
            }
        }
        return fixedValue;
    }

    public string GetGuardianStatueDes(long _sid)
    {
        string lang = string.Empty;
        List<GuardianInfo> list = guardianSystem.guardianList;
        for (int i = 0; i < list.Count; i++)
        {
            // The text depends on status, as its message keys show: 1 is in battle, 2 is on a card
            // whose name is looked up by cardId, and 0 is free. An unknown sid or any other status
            // leaves an empty string.
            if (list[i].data.sid == _sid)
            {
                if (list[i].data.status == 1)
                {
                    lang = GameMessage.GetLang("guardianStatueInBattle");
                }
                else if (list[i].data.status == 2)
                {
                    CardInfo playerCardInfo = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(list[i].data.cardId);
                    lang = GameMessage.GetLang("guardianStatueInCard", playerCardInfo.cardData.Name);
                }
                else if (list[i].data.status == 0)
                {
                    lang = GameMessage.GetLang("guardianStatueFree");
                }
            }
        }
        return lang;
    }

    public bool IsGuardianFree()
    {
        bool flag = false;
        for (int i = 0; i < guardianSystem.guardianList.Count; i++)
        {
            // Returns true if any guardian is neither on a card nor of status 1.
            if ((guardianSystem.guardianList[i].data.cardId == 0L) && (guardianSystem.guardianList[i].data.status != 1))
            {
                flag = true;
            }
        }
        return flag;
    }

    public bool IsGuardianChipReadyCompand()
    {
        bool flag = false;
        for (int i = 0; i < guardianChipList.Count; i++)
        {
            // The guardian row comes from the chip's CardID. The first chip whose count reaches
            // that guardian's Fragment returns true; otherwise the method returns false.
            RefGuardian guardian = RefGuardian.GetGuardian(guardianChipList[i].guardiaChip.CardID);
            if (guardian.Fragment <= guardianChipList[i].count)
            {
                return true;
            }
        }
        return flag;
    }

    public bool IsGuardianCanUpDate()
    {
        bool flag = false;
        for (int i = 0; i < guardianSystem.guardianList.Count; i++)
        {
            GuardianInfo info = guardianSystem.guardianList[i];
            // A guardian qualifies if the player's guardian value is above 0 and it is not at max
            // level, or if it can grow up or be tamed. The first qualifying guardian ends the
            // loop.
            if (((PluginSingleton<PlayerInforMgr>.Instance.playerInfo.guardian > 0) && !info.IsMax()) || (info.IsReadyGrowUp() || info.IsReadyTame()))
            {
                flag = true;
                break;
            }
        }
        return flag;
    }

    private void OnQueryGuardianInfo(NetworkPacket _msg)
    {
        ixvetec.S_QueryGuardianInfo.data packetData = _msg.GetPacketData<ixvetec.S_QueryGuardianInfo.data>();
        // A full reply rebuilds the whole guardian list at the current team level.
        guardianSystem.SetData(packetData.guardianInfo, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
    }

    private void OnUpdateGuardianInfo(NetworkPacket _msg)
    {
        ixvetec.S_UpdateGuardianInfo.data packetData = _msg.GetPacketData<ixvetec.S_UpdateGuardianInfo.data>();
        // A single-guardian reply is merged into the list, then an UpdataGuardianInfo window
        // message carries its sid.
        guardianSystem.SetGuardInfo(packetData.guardianInfo, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
        WinMsg.SendMsg(WinMsgType.UpdataGuardianInfo, new object[] { packetData.guardianInfo.sid });
    }

    private void OnUpgradeGuardian(NetworkPacket _msg)
    {
        // The upgrade reply is read but changes no state here.
        ixvetec.S_UpgradeGuardian.data packetData = _msg.GetPacketData<ixvetec.S_UpgradeGuardian.data>();
    }

    private void S11a3_RenameGuardian(NetworkPacket _msg)
    {
        ixvetec.S_RenameGuardian.data packetData = _msg.GetPacketData<ixvetec.S_RenameGuardian.data>();
    }

    private void S11a4_SynthesisPet(NetworkPacket _msg)
    {
        ixvetec.S_SynthesisPet.data packetData = _msg.GetPacketData<ixvetec.S_SynthesisPet.data>();
        // Success only shows a message; on failure nothing is shown and no state changes here.
        if (packetData.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage("SynthesisPetSuccess", new object[0]);
        }
    }

    private void S11a5_GuardianGrowUp(NetworkPacket _msg)
    {
        ixvetec.S_GuardianGrowUp.data packetData = _msg.GetPacketData<ixvetec.S_GuardianGrowUp.data>();
        if (packetData.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage("GuardianGrowUpSuccess", new object[0]);
        }
    }

    private void S11a6_GuardianTame(NetworkPacket _msg)
    {
        ixvetec.S_GuardianTame.data packetData = _msg.GetPacketData<ixvetec.S_GuardianTame.data>();
        if (packetData.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage("GuardianTameSuccess", new object[0]);
        }
    }

    private void S11a7_IntoBattle(NetworkPacket _msg)
    {
        ixvetec.S_IntoBattle.data packetData = _msg.GetPacketData<ixvetec.S_IntoBattle.data>();
        // Only shows a message. battleGuardianInfo is set from guardian data with status 1, not
        // here.
        if (packetData.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage("GuardianIntoBattleSuccess", new object[0]);
        }
    }

    private void S11a8_OutBattle(NetworkPacket _msg)
    {
        ixvetec.S_OutBattle.data packetData = _msg.GetPacketData<ixvetec.S_OutBattle.data>();
        if (packetData.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            // Cleared at once, so GetGuardianInfoBySid(0) stops returning it.
            battleGuardianInfo = null;
            GameMessage.ShowMessage("GuardianOutBattleSuccess", new object[0]);
        }
    }

    private void S11a9_PutOnPet(NetworkPacket _msg)
    {
        ixvetec.S_PutOnPet.data packetData = _msg.GetPacketData<ixvetec.S_PutOnPet.data>();
        if (packetData.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage("PutOnPetSuccess", new object[0]);
        }
    }

    private void S11aa_UninstallPet(NetworkPacket _msg)
    {
        ixvetec.S_UninstallPet.data packetData = _msg.GetPacketData<ixvetec.S_UninstallPet.data>();
        if (packetData.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage("UninstallPetSuccess", new object[0]);
        }
    }

    private void S11b0_PetChipList(NetworkPacket _msg)
    {
        ixvetec.S_PetChipList.data packetData = _msg.GetPacketData<ixvetec.S_PetChipList.data>();
        // Rebuilds the list from configuration. For each configured chip, packet entries are
        // matched by CardID against the item's ItemID, and a later match overwrites an earlier
        // one.
        guardianChipList.Clear();
        foreach (RefGuardianchip refGuardianchip in RefGuardianchip.guardianchip.Values)
        {
            GuardianChip item = new GuardianChip();
            for (int i = 0; i < packetData.list.Count; i++)
            {
                RefUniformItem refUniformItem = RefUniformItem.GetRef(packetData.list[i].itemID);
                // Runs for every packet entry on every outer pass, setting each item's IconID to
                // its guardian's icon.
                refUniformItem.IconID = RefGuardian.GetGuardian(refUniformItem.ItemID).icon;
                if (refGuardianchip.CardID == refUniformItem.ItemID)
                {
                    item.SetData(refUniformItem.ItemID, packetData.list[i].count, refUniformItem);
                }
            }
            // Chips missing from the packet, or sent with count 0, get a zero-count entry built
            // from the GuardianChip prize item, so every configured chip stays in the list.
            if (item.count == 0)
            {
                item.SetData(refGuardianchip.CardID, 0, RefUniformItem.GetRef(PrizeType.GuardianChip, refGuardianchip.CardID, true));
            }
            guardianChipList.Add(item);
        }
    }

    private void S11b1_AddPetChip(NetworkPacket _msg)
    {
        ixvetec.S_AddPetChip.data packetData = _msg.GetPacketData<ixvetec.S_AddPetChip.data>();
        RefUniformItem refUniformItem = RefUniformItem.GetRef(packetData.chipId);
        for (int i = 0; i < guardianChipList.Count; i++)
        {
            // Adds to the existing entry whose ID equals the item's ItemID. No entry is created,
            // so this relies on the list built by the chip-list reply.
            if (guardianChipList[i].guardiaChip.ID == refUniformItem.ItemID)
            {
                guardianChipList[i].count = guardianChipList[i].count + packetData.count;
            }
        }
    }

    private void S11b2_DelPetChip(NetworkPacket _msg)
    {
        ixvetec.S_DelPetChip.data packetData = _msg.GetPacketData<ixvetec.S_DelPetChip.data>();
        RefUniformItem refUniformItem = RefUniformItem.GetRef(packetData.chipId);
        for (int i = 0; i < guardianChipList.Count; i++)
        {
            if (guardianChipList[i].guardiaChip.ID == refUniformItem.ItemID)
            {
                // Subtracts but stops at 0: count 7 less 5 gives 2, and count 3 less 5 gives 0.
                if (guardianChipList[i].count > packetData.count)
                {
                    guardianChipList[i].count = guardianChipList[i].count - packetData.count;
                }
                else
                {
                    guardianChipList[i].count = 0;
                }
            }
        }
    }

    private void S11b3_GuardianRebirth(NetworkPacket _msg)
    {
    }

    private void S11b4_DelGuardian(NetworkPacket _msg)
    {
        ixvetec.S_DelGuardian.data packetData = _msg.GetPacketData<ixvetec.S_DelGuardian.data>();
        for (int i = 0; i < guardianSystem.guardianList.Count; i++)
        {
            // Only the cached list changes. battleGuardianInfo, curGuardianInfo and each card's
            // eqipGuardian keep any reference they hold to the removed guardian.
            if (packetData.sId == guardianSystem.guardianList[i].data.sid)
            {
                guardianSystem.guardianList.Remove(guardianSystem.guardianList[i]);
            }
        }
    }

    /// <summary>
    /// Each Send_ method only builds and sends a request. The cache changes when the matching reply
    /// reaches a handler registered in Init.
    /// </summary>
    public void Send_C11b3_GuardianRebirth(long _id)
    {
        Session.session.Send(make_C11b3_GuardianRebirth.Make(_id));
    }

    public void Send_C11a4_SynthesisPet(int _id)
    {
        Session.session.Send(make_C11a4_SynthesisPet.Make(_id));
    }

    public void Send_C11a5_GuardianGrowUp(long _id)
    {
        Session.session.Send(make_C11a5_GuardianGrowUp.Make(_id));
    }

    public void Send_C11a6_GuardianTame(long _id)
    {
        Session.session.Send(make_C11a6_GuardianTame.Make(_id));
    }

    public void Send_C11a7_IntoBattle(long _id)
    {
        Session.session.Send(make_C11a7_IntoBattle.Make(_id));
    }

    public void Send_C11a8_OutBattle(long _id)
    {
        Session.session.Send(make_C11a8_OutBattle.Make(_id));
    }

    public void Send_C11a9_PutOnPet(long _id, long _cardId)
    {
        // Sends the guardian id together with the card id.
        Session.session.Send(make_C11a9_PutOnPet.Make(_id, _cardId));
    }

    public void Send_C11aa_UninstallPet(long _id)
    {
        Session.session.Send(make_C11aa_UninstallPet.Make(_id));
    }

    public void Send_ChangeGuardianName(long _id, string _name)
    {
        Session.session.Send(make_C11a3_RenameGuardian.Make(_id, _name));
    }
    /// <summary>
    /// 请求守护神信息
    /// </summary>
    public void Send_QueryGuardianInfo()
    {
        Session.session.Send(make_C11a0_QueryGuardianInfo.Make());
    }
    /// <summary>
    /// 请求守护神升级
    /// </summary>
    public void Send_UpgradeGuardian(long _id, int _type)
    {
        Session.session.Send(make_C11a1_UpgradeGuardian.Make(_id, _type));
    }
}
