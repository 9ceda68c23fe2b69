/*
 * Keeps the client's record of unlocked cards and equipment, flags newly unlocked items as new,
 * and derives a skill entry for each camp from its count of unlocked cards. Init registers four
 * network handlers, and Clear removes them. The load responses replace the unlocked lists and
 * rebuild the new-item records from per-player LocalSave keys; the card load also recounts every
 * camp. The unlock responses append one ID and flag it as new. Card and equipment lists are
 * filtered from the reference tables, built on first use and cached by element or quality, and the
 * other lookups read through those caches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ixvetec;
public class CardManualMgr : PluginSingleton<CardManualMgr>
{
    /// <summary>
    /// Set to true by OnUnlockCard only while VersionMgr's enFaceBook flag is on; nothing in this
    /// class sets it back to false.
    /// </summary>
    public bool isNewCard;
    /// <summary>
    /// Card IDs the server reports as unlocked. OnLoadCardManual replaces the whole list, and
    /// OnUnlockCard adds one ID at a time, rejecting IDs already present.
    /// </summary>
    public List<int> unlockCardsList = new List<int>();
    /// <summary>
    /// Cache of sorted manual card lists keyed by element, where ElementType.None holds every
    /// manual card. GetTargetElementCardList fills it on first request, and nothing in this class
    /// clears it.
    /// </summary>
    public Dictionary<ElementType, List<CardManualData>> cardManualTable = new Dictionary<ElementType, List<CardManualData>>();
    /// <summary>
    /// Card IDs still flagged as new, grouped by the element RefCard.GetAttachType gives for the
    /// card; each ID also has a LocalSave key, so the flags are restored on the next load.
    /// </summary>
    public Dictionary<ElementType, List<int>> newCardRecord = new Dictionary<ElementType, List<int>>();
    /// <summary>
    /// Filled with the player id and then the card ID; for example, player 7 and card 1203 give
    /// "CardManual_NewCard_7_1203", one key per new card per player.
    /// </summary>
    public string Local_Save_Key = "CardManual_NewCard_{0}_{1}";
    /// <summary>
    /// Same scheme for equipment, with the EquipId in the second slot.
    /// </summary>
    public string Local_Save_Key_Equip = "EquipManual_NewCard_{0}_{1}";
    public List<int> unlockEquipsList = new List<int>();
    /// <summary>
    /// Number of cards in the manual. It reads the ElementType.None cache entry, or builds it on
    /// first use.
    /// </summary>
    public int TotalHeroCard
    {
        get
        {
            List<CardManualData> result;
            cardManualTable.TryGetValue(ElementType.None, out result);
            if (result == null)
            {
                result = GetTargetElementCardList(ElementType.None);
            }
            return result.Count;
        }
    }

    /// <summary>
    /// Raised by DelNewCardRecord after a card is removed from the new record, with that card's
    /// RefCard.
    /// </summary>
    public static Action<RefCard> onDelNewCardRecord;
    public static Action<RefEquipInfo> onDelNewEquipRecord;

    /// <summary>
    /// Number of equipment entries shown in the manual, read from or built into the
    /// CardQuality_Type.None cache entry.
    /// </summary>
    public int TotalEquip
    {
        get
        {
            List<EquipManualData> result;
            equipManualTable.TryGetValue(CardQuality_Type.None, out result);
            if (result == null)
            {
                result = GetEquipManualDataList(CardQuality_Type.None);
            }
            return result.Count;
        }
    }
    /// <summary>
    /// Cache of sorted equipment lists keyed by quality; CardQuality_Type.None holds every entry
    /// with IsShowManual set.
    /// </summary>
    public Dictionary<CardQuality_Type, List<EquipManualData>> equipManualTable = new Dictionary<CardQuality_Type, List<EquipManualData>>();
    /// <summary>
    /// Equipment IDs still flagged as new, grouped by quality and mirrored in LocalSave under
    /// Local_Save_Key_Equip.
    /// </summary>
    public Dictionary<CardQuality_Type, List<int>> newEquipRecord = new Dictionary<CardQuality_Type, List<int>>();
    /// <summary>
    /// One CampSkillInfo for each CampType, created in Init. RefreshCampskill updates these objects
    /// in place, so any reference handed out by GetCampSkill stays current.
    /// </summary>
    public Dictionary<CampType, CampSkillInfo> campSkillList = new Dictionary<CampType, CampSkillInfo>();
    /// <summary>
    /// Number of unlocked cards per camp. A missing key means zero.
    /// </summary>
    public Dictionary<CampType, int> campCardUnlocks = new Dictionary<CampType, int>();

    /// <summary>
    /// Besides registering the handlers, this creates an entry for every CampType, which
    /// RefreshCampskill needs because it indexes campSkillList without checking for the key.
    /// </summary>
    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 58, new ProtolHandler.NetMessageHandler(this.OnUnlockCard), true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 59, new ProtolHandler.NetMessageHandler(this.OnLoadCardManual), true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 60, new ProtolHandler.NetMessageHandler(this.C023c_UnlockEquip), true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 61, new ProtolHandler.NetMessageHandler(this.S023d_LoadEquipManual), true);
        foreach (CampType _type in Enum.GetValues(typeof(CampType)))
        {
            campSkillList[_type] = new CampSkillInfo();
        }
    }

    /// <summary>
    /// Only stops message handling; the cached lists, new records and camp data are left as they
    /// are.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 58, new ProtolHandler.NetMessageHandler(this.OnUnlockCard));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 59, new ProtolHandler.NetMessageHandler(this.OnLoadCardManual));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 60, new ProtolHandler.NetMessageHandler(this.C023c_UnlockEquip));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 61, new ProtolHandler.NetMessageHandler(this.S023d_LoadEquipManual));
    }

    /// <summary>
    /// A failed unlock is ignored, and a known ID is logged and dropped. A new ID is appended,
    /// flagged as new (which also writes its LocalSave key), and added to its camp's count without
    /// recounting the whole list.
    /// </summary>
    private void OnUnlockCard(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_UnlockCard.data _data = _msg.GetPacketData<ixvetec.S_UnlockCard.data>();
        if (_data.success == false)
        {
            return;
        }
        if (unlockCardsList.Contains(_data.cardId))
        {
            Debug.LogError("duplicate cardId. cardId: " + _data.cardId + " already unlock.");
            return;
        }

        unlockCardsList.Add(_data.cardId);

        //new card record
        AddNewCardRecord(_data.cardId);
        if (PluginSingleton<VersionMgr>.Instance.enFaceBook)
        {
            isNewCard = true;
        }
        RefreshCampCardList(_data.cardId);
    }
    /// <summary>
    /// Resets the new record to empty Earth, Water, Wind and Fire lists before
    /// ApplyLocalSaveNewCard refills it from LocalSave. Flags held only in memory are therefore
    /// dropped and persisted ones return. The camp counts are then rebuilt from the full unlocked
    /// list.
    /// </summary>
    private void OnLoadCardManual(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_LoadCardManual.data _data = _msg.GetPacketData<ixvetec.S_LoadCardManual.data>();
        unlockCardsList.Clear();
        unlockCardsList.AddRange(_data.cardIdList);

        newCardRecord.Clear();
        newCardRecord[ElementType.Earth] = new List<int>();
        newCardRecord[ElementType.Water] = new List<int>();
        newCardRecord[ElementType.Wind] = new List<int>();
        newCardRecord[ElementType.Fire] = new List<int>();

        ApplyLocalSaveNewCard();

        RefreshCampSkillList();
    }
    /// <summary>
    /// Equipment counterpart of OnUnlockCard: failures and duplicates are skipped, and there is no
    /// camp bookkeeping.
    /// </summary>
    private void C023c_UnlockEquip(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_UnlockEquipe.data _data = _msg.GetPacketData<ixvetec.S_UnlockEquipe.data>();
        if (_data.success == false)
        {
            return;
        }
        if (unlockEquipsList.Contains(_data.equipeID))
        {
            Debug.LogError("duplicate equipID. equipID: " + _data.equipeID + " already unlock.");
            return;
        }

        unlockEquipsList.Add(_data.equipeID);

        //new equip record
        AddNewEquipRecord(_data.equipeID);
    }

    /// <summary>
    /// Only four qualities get empty lists up front; any other quality, such as Quality_Red, gets
    /// its list from AddNewEquipRecord when an item of that quality is first flagged.
    /// </summary>
    private void S023d_LoadEquipManual(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_LoadEquipeManual.data _data = _msg.GetPacketData<ixvetec.S_LoadEquipeManual.data>();
        unlockEquipsList.Clear();
        unlockEquipsList.AddRange(_data.equipeIDList);

        newEquipRecord.Clear();
        newEquipRecord[CardQuality_Type.Quality_Green] = new List<int>();
        newEquipRecord[CardQuality_Type.Quality_Blue] = new List<int>();
        newEquipRecord[CardQuality_Type.Quality_Purple] = new List<int>();
        newEquipRecord[CardQuality_Type.Quality_Orange] = new List<int>();

        ApplyLocalSaveNewEquip();
    }

    /// <summary>
    /// Sends both load requests; their responses arrive through the handlers registered in Init.
    /// </summary>
    public void Send_LoadManualData()
    {
        Send_LoadCardManual();
        Send_C023d_LoadEquipeManual();
    }

    public void Send_LoadCardManual()
    {
        Session.session.Send(make_C023b_LoadCardManual.Make());
    }

    public void Send_C023d_LoadEquipeManual()
    {
        Session.session.Send(make_C023d_LoadEquipeManual.Make());
    }

    /// <summary>
    /// Maps level IDs to RefLevel rows and drops IDs the table doesn't return. The ID -1 is not
    /// looked up; it yields a RefLevel built on the spot with the name "Augury". For example, [-1,
    /// 5, 999] with 999 unknown gives two entries. A null input gives an empty list.
    /// </summary>
    public List<RefLevel> GetSourceLevels(List<int> levels)
    {
        List<RefLevel> _info = new List<RefLevel>();
        if (levels == null)
        {
            return _info;
        }
        for (int i = 0; i < levels.Count; i++)
        {
            int _levelId = levels[i];
            RefLevel _level = null;
            if (_levelId == -1)//先知关卡
            {
                _level = new RefLevel();
                _level.LevelID = -1;
                _level.Name = "Augury";
            }
            else
            {
                _level = RefLevel.GetRefLevel(_levelId);
            }
            if (_level == null)
            {
                continue;
            }
            _info.Add(_level);
        }
        return _info;
    }

    /// <summary>
    /// On the first request for an element, this keeps the RefCard rows that pass
    /// CheckIsBelongToCardManual. It takes all of them for None, or those whose ElementID maps to
    /// _type, then orders them with GetRefCardSortList and caches the result. Every caller gets the
    /// same cached list instance.
    /// </summary>
    public List<CardManualData> GetTargetElementCardList(ElementType _type)
    {
        List<CardManualData> cardManualDataList = null;
        cardManualTable.TryGetValue(_type, out cardManualDataList);
        if (cardManualDataList == null)
        {
            cardManualDataList = new List<CardManualData>();
            foreach (var card in RefCard.card.Values)
            {
                if(!CheckIsBelongToCardManual(card))
                {
                    continue;
                }
                
                if(_type == ElementType.None || RefCard.GetAttachType(card.ElementID) == _type)
                {
                    cardManualDataList.Add(new CardManualData(card));
                }
            }
            cardManualDataList = GetRefCardSortList(cardManualDataList);
            cardManualTable[_type] = cardManualDataList;
        }
        return cardManualDataList;
    }

    /// <summary>
    /// Filters by CampType and keeps the input order.
    /// </summary>
    public List<CardManualData> GetTargetCampCardList(List<CardManualData> _cardList, CampType _campType)
    {
        List<CardManualData> _campCardList = new List<CardManualData>();
        for(int i = 0; i < _cardList.Count; ++i)
        {
            if(_cardList[i].refCard.CampType == _campType)
            {
                _campCardList.Add(_cardList[i]);
            }
        }

        return _campCardList;
    }

    /// <summary>
    /// Finds the non-awakened manual cards that have a fate needing this equipment. For a
    /// red-quality item the check uses its ConnectionID instead of its own ID, in line with
    /// FateData.IsExistEquip, where a red item satisfies its ConnectionID. The inner break adds
    /// each card at most once. An unknown equipment ID gives an empty list.
    /// </summary>
    public List<CardManualData> GetEquipFateList(int _equipId)
    {
        List<CardManualData> _fateList = new List<CardManualData>();

        RefEquipInfo _refEquip = RefEquipInfo.GetRefEquip( _equipId);
        if(_refEquip == null)
        {
            return _fateList;
        }

        int _fateCheckId = 0;
        if(_refEquip.Quality == CardQuality_Type.Quality_Red)
        {
            _fateCheckId = _refEquip.ConnectionID;
        }
        else
        {
            _fateCheckId = _equipId;
        }

        List<CardManualData> _allCardList = GetTargetElementCardList(ElementType.None);
        for(int i = 0, len = _allCardList.Count; i < len; ++i)
        {
            CardManualData _cardManual = _allCardList[i];
            for(int j = 0; j != _cardManual.refCard.FateID.Count; ++j)
            {
                RefCardFate _cardFate = RefCardFate.GetCardFate(_cardManual.refCard.FateID[j]);
                if(_cardFate == null)
                {
                    continue;
                }

                if(_cardFate.NeedEquipID.Contains(_fateCheckId) && !_cardManual.refCard.IsAwaken)
                {
                    _fateList.Add(_cardManual);
                    break;
                }
            }
        }

        return _fateList;
    }

    /// <summary>
    /// For example, ID 1500 with two star levels and IsShowCardManual set passes; ID 3000 fails
    /// because both ID bounds are exclusive.
    /// </summary>
    private bool CheckIsBelongToCardManual(RefCard _card)
    {
        return _card.StarLevel.Count >= 2
                 && _card.IsShowCardManual 
                 && _card.ID > 1000 
                 && _card.ID < 3000;
    }

    /// <summary>
    /// Linear search of the full cached list; returns null when the card is not in the manual.
    /// </summary>
    public CardManualData GetCardManualData(int _cardID)
    {
        List<CardManualData> _cardList = GetTargetElementCardList(ElementType.None);
        foreach(var _manual in _cardList)
        {
            if(_manual.refCard.ID == _cardID)
            {
                return _manual;
            }
        }

        return null;
    }

    /// <summary>
    /// Sorts the input in place by star level, then drains it from the front. Each non-awakened
    /// card with a ConnectionID pulls the awakened card whose ID equals that ConnectionID to sit
    /// right after it. For example, sorted [A(conn 2005), B, 2005 awakened] becomes [A, 2005, B].
    /// An awakened card that sorts ahead of its base card stays at its own place. The input list
    /// ends up empty.
    /// </summary>
    public List<CardManualData> GetRefCardSortList(List<CardManualData> _origCardList)
    {
        List<CardManualData> _resortCardList = new List<CardManualData>();
        if (_origCardList == null)
        {
            return _resortCardList;
        }
        _origCardList.Sort(CardManualData.ComparerCard_StarLevel);

        CardManualData _normalCard = null;
        CardManualData _awakeCard = null;

        while(_origCardList.Count > 0)
        {
            _normalCard = _origCardList[0];
            _resortCardList.Add(_normalCard);
            _origCardList.Remove(_normalCard);
            if(_normalCard.refCard.IsAwaken == false && _normalCard.refCard.ConnectionID != 0)
            {
                for(int i = 0; i < _origCardList.Count; ++i)
                {
                    if(_origCardList[i].refCard.IsAwaken == false)
                    {
                        continue;
                    }

                    if(_origCardList[i].refCard.ID == _normalCard.refCard.ConnectionID)
                    {
                        _awakeCard = _origCardList[i];
                        _resortCardList.Add(_awakeCard);
                        _origCardList.Remove(_awakeCard);
                        break;
                    }
                }
            }
        }

        return _resortCardList;
    }

    /// <summary>
    /// Searches the full cached equipment list; returns null when the ID is not shown in the
    /// manual.
    /// </summary>
    public EquipManualData GetEquipManualData(int _refId)
    {
        List<EquipManualData> cardManualDataList = GetEquipManualDataList(CardQuality_Type.None);
        int _index = cardManualDataList.FindIndex(equipManual => equipManual.refEquip.EquipId == _refId);
        if (_index != -1)
        {
            return cardManualDataList[_index];
        }
        return null;
    }
    /// <summary>
    /// Built once per quality from the entries with IsShowManual set, either all of them for None
    /// or those of that quality. The list is ordered by EquipManualData.Sort and cached, so callers
    /// share the instance.
    /// </summary>
    public List<EquipManualData> GetEquipManualDataList(CardQuality_Type quality)
    {
        List<EquipManualData> equipManualDataList = null;
        equipManualTable.TryGetValue(quality, out equipManualDataList);
        if (equipManualDataList == null)
        {
            equipManualDataList = new List<EquipManualData>();
            foreach (var equip in RefEquipInfo.equipInfo.Values)
            {
                if (equip.IsShowManual == false)
                {
                    continue;
                }
                if (quality == CardQuality_Type.None || equip.Quality == quality)
                {
                    EquipManualData equipManual = new EquipManualData();
                    equipManual.SetData(equip);
                    equipManualDataList.Add(equipManual);
                }
            }
            equipManualDataList.Sort(EquipManualData.Sort);
            equipManualTable[quality] = equipManualDataList;
        }
        return equipManualDataList;
    }

    /// <summary>
    /// Keeps the entries whose refEquip.Index equals the slot, in their input order.
    /// </summary>
    public List<EquipManualData> GetEquipManualDataList(List<EquipManualData> equipList, EquipType slot)
    {
        List<EquipManualData> equipManualList = new List<EquipManualData>();
        for (int i = 0; i < equipList.Count; i++)
        {
            if (equipList[i].refEquip.Index == slot)
            {
                equipManualList.Add(equipList[i]);
            }
        }
        return equipManualList;
    }

    /// <summary>
    /// Returns null only for a camp with no entry; after Init, every CampType value has one.
    /// </summary>
    public CampSkillInfo GetCampSkill(CampType _type)
    {
        CampSkillInfo _skillInfo = null;
        if (campSkillList.TryGetValue(_type, out _skillInfo))
        {
            return _skillInfo;
        }

        return null;
    }

    /// <summary>
    /// Recounts from scratch. IDs that RefCard.GetCardData doesn't return are not counted.
    /// </summary>
    private void RefreshCampSkillList()
    {
        campCardUnlocks.Clear();
        foreach(var _id in unlockCardsList)
        {
            RefCard _card = RefCard.GetCardData(_id);
            if(_card == null)
            {
                continue;
            }

            if(!campCardUnlocks.ContainsKey(_card.CampType))
            {
                campCardUnlocks[_card.CampType] = 1;
            }
            else
            {
                campCardUnlocks[_card.CampType]++;
            }
        }

        RefreshCampskill();
    }

    /// <summary>
    /// Adds one to a single card's camp. It must run only once per newly unlocked ID, and
    /// OnUnlockCard guarantees that with its duplicate check.
    /// </summary>
    private void RefreshCampCardList(int _refId)
    {
        RefCard _card = RefCard.GetCardData(_refId);
        if (_card == null)
        {
            return;
        }

        if (!campCardUnlocks.ContainsKey(_card.CampType))
        {
            campCardUnlocks[_card.CampType] = 1;
        }
        else
        {
            campCardUnlocks[_card.CampType]++;
        }

        RefreshCampskill();
    }

    /// <summary>
    /// For each CampType, loads the RefCampSkill row for its unlock count, with 0 when the camp has
    /// no count, into the existing CampSkillInfo.
    /// </summary>
    private void RefreshCampskill()
    {
        foreach (CampType _type in Enum.GetValues(typeof(CampType)))
        {
            int _unlockCount = 0;
            if(campCardUnlocks.ContainsKey(_type))
            {
                _unlockCount = campCardUnlocks[_type];
            }

            campSkillList[_type].SetData(RefCampSkill.GetCampSkill(_type, _unlockCount));
        }
    }

    /// <summary>
    /// Checks only cards in the manual list, so a saved key for a card outside it is not restored.
    /// AddNewCardRecord rewrites each key it restores with the same value.
    /// </summary>
    public void ApplyLocalSaveNewCard()
    {
        List<CardManualData> allCardList = GetTargetElementCardList(ElementType.None);
        foreach(var _manualCard in allCardList)
        {
            string localKey = string.Format(Local_Save_Key, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id, _manualCard.refCard.ID);
            if (LocalSave.HasKey(localKey))
            {
                AddNewCardRecord(_manualCard.refCard);
            }
        }
    }

    public void AddNewCardRecord(int _refId)
    {
        RefCard _refCard = RefCard.GetCardData(_refId);
        AddNewCardRecord(_refCard);
    }

    /// <summary>
    /// Ignores null and creates the element list on demand. The ID is added and persisted only when
    /// not already present, so repeated calls leave a single entry.
    /// </summary>
    public void AddNewCardRecord(RefCard _newCard)
    {
        if (_newCard == null)
        {
            return;
        }

        ElementType _newCardType = RefCard.GetAttachType(_newCard.ElementID);

        if (!newCardRecord.ContainsKey(_newCardType))
        {
            newCardRecord[_newCardType] = new List<int>();
        }

        if (!newCardRecord[_newCardType].Contains(_newCard.ID))
        {
            newCardRecord[_newCardType].Add(_newCard.ID);

            string localKey = string.Format(Local_Save_Key, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id, _newCard.ID);
            LocalSave.SetInt(localKey, _newCard.ID);
        }
    }

    /// <summary>
    /// Removes the flag from memory and LocalSave and raises onDelNewCardRecord only when the ID
    /// was flagged; otherwise it returns without raising the event.
    /// </summary>
    public void DelNewCardRecord(int _refId)
    {
        RefCard _card = RefCard.GetCardData(_refId);
        ElementType _newCardType = RefCard.GetAttachType(_card.ElementID);

        if (!newCardRecord.ContainsKey(_newCardType))
        {
            return;
        }

        if (!newCardRecord[_newCardType].Contains(_refId))
        {
            return;
        }

        newCardRecord[_newCardType].Remove(_refId);

        string localKey = string.Format(Local_Save_Key, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id, _refId);
        LocalSave.DeleteKey(localKey);

        if(onDelNewCardRecord != null)
        {
            onDelNewCardRecord(_card);
        }
    }

    /// <summary>
    /// Indexes the record directly, so the mapped element must already have a list.
    /// OnLoadCardManual creates lists for Earth, Water, Wind and Fire.
    /// </summary>
    public List<int> GetNewCardRecord(ElementType _type)
    {
        return newCardRecord[RefCard.GetAttachType(_type)];
    }

    /// <summary>
    /// True as soon as any element list holds at least one ID; false for an empty record.
    /// </summary>
    public bool CheckHasNewCard()
    {
        foreach(var _newList in newCardRecord.Values)
        {
            if(_newList.Count > 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Restores equipment flags from LocalSave, checking only the equipment shown in the manual.
    /// </summary>
    public void ApplyLocalSaveNewEquip()
    {
        List<EquipManualData> allEquipList = GetEquipManualDataList(CardQuality_Type.None);
        foreach (var _manualEquip in allEquipList)
        {
            string localKey = string.Format(Local_Save_Key_Equip, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id, _manualEquip.refEquip.EquipId);
            if (LocalSave.HasKey(localKey))
            {
                AddNewEquipRecord(_manualEquip.refEquip);
            }
        }
    }

    public void AddNewEquipRecord(int _refId)
    {
        RefEquipInfo _refEquip = RefEquipInfo.GetRefEquip(_refId);
        AddNewEquipRecord(_refEquip);
    }

    /// <summary>
    /// Ignores null and creates the quality list on demand; adds and persists each EquipId only
    /// once.
    /// </summary>
    public void AddNewEquipRecord(RefEquipInfo _newEquip)
    {
        if (_newEquip == null)
        {
            return;
        }

        if (!newEquipRecord.ContainsKey(_newEquip.Quality))
        {
            newEquipRecord[_newEquip.Quality] = new List<int>();
        }

        if (!newEquipRecord[_newEquip.Quality].Contains(_newEquip.EquipId))
        {
            newEquipRecord[_newEquip.Quality].Add(_newEquip.EquipId);

            string localKey = string.Format(Local_Save_Key_Equip, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id, _newEquip.EquipId);
            LocalSave.SetInt(localKey, _newEquip.EquipId);
        }
    }

    /// <summary>
    /// Does nothing for an unknown or unflagged ID. Otherwise it clears the memory entry and the
    /// saved key, then notifies listeners.
    /// </summary>
    public void DelNewEquipRecord(int _refId)
    {
        RefEquipInfo _equipInfo = RefEquipInfo.GetRefEquip(_refId);
        if(_equipInfo == null)
        {
            return;
        }

        if (!newEquipRecord.ContainsKey(_equipInfo.Quality))
        {
            return;
        }

        if (!newEquipRecord[_equipInfo.Quality].Contains(_refId))
        {
            return;
        }

        newEquipRecord[_equipInfo.Quality].Remove(_refId);

        string localKey = string.Format(Local_Save_Key_Equip, PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id, _refId);
        LocalSave.DeleteKey(localKey);

        if(onDelNewEquipRecord != null)
        {
            onDelNewEquipRecord(_equipInfo);
        }
    }

    /// <summary>
    /// Returns a new empty list for a quality with no record, so callers never get null.
    /// </summary>
    public List<int> GetNewEquipRecord(CardQuality_Type _quality)
    {
        if (!newEquipRecord.ContainsKey(_quality))
        {
            return new List<int>();
        }

        return newEquipRecord[_quality];
    }
}
