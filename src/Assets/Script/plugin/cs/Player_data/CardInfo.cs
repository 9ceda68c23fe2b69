/*
 * Holds one hero card's progress and turns it into combat stats, power, upgrade checks,
 * spent-resource totals and sort keys. A card is filled by SetData from a server record, by
 * SetRefData or SetChipData from table defaults, or by SetFreeCardData from a balance-arena
 * preset. SetData and SetFreeCardData then rebuild the private per-BuffType caches for passive
 * skills, runes and suits. The stat getters combine those caches with values read on demand from
 * equipment, fates, team cheer buffs, break records, signet, star language, camp skills, the
 * guardian, hallows and red-upgrade tables. After changing skill levels, quality, runes or suit
 * pieces, call the matching Refresh method before reading stats.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using core;

/// <summary>
/// One card instance. Static comparers and predicates at the end sort and filter lists of these for
/// card-list screens, and GetTeam maps a TeamType to the team whose bonuses apply.
/// </summary>
public class CardInfo {
    public string playerName = string.Empty;
    public long sId;
    public long cid;
    public int exp;
    public int level;
    /// <summary>
    /// Base level of each passive slot, one entry per slot. The list is sized from the static
    /// passiveCount, which is initialised before any instance exists, so a new card starts with
    /// four zero entries.
    /// </summary>
    protected List<int> skillLevel = new List<int>(new int[passiveCount]);

    public int leaderSkillLv = 1;        //队长技能等级
    public int activeSkillLv = 1;       //主动技能等级

    /// <summary>
    /// A rune id of 0 marks an empty slot. HasRune, IsCanQualityUp, IsCanRedUp and GetRuneCost all
    /// treat zero that way.
    /// </summary>
    public List<int> equipRuneId = new List<int>(new int[runeCount]); //符文id
    public int power;
    public int quality;
    public int starLevel;
    public RefCard cardData;
    public bool isChipData;
    /// <summary>
    /// Added to a slot's base level in GetSkillLimitLevel. For example, slot 2 at base level 5
    /// gives a limit of 40 + 5 = 45.
    /// </summary>
    public static int[] skillStartLevel = new int[] { 0, 20, 40, 60 };
    /// <summary>
    /// SetData, SetRefData and CloneAll write slots 0 to 3 by fixed index, so this must stay at
    /// least 4.
    /// </summary>
    public static int passiveCount = 4;
    /// <summary>
    /// The same code writes rune slots 0 to 4 by fixed index, so this must stay at least 5.
    /// </summary>
    public static int runeCount = 5;

    /// <summary>
    /// Flat passive bonuses per BuffType, rebuilt by RefreshPassive and read through
    /// GetSkillFixedValue.
    /// </summary>
    private Dictionary<BuffType, int> passiveFixedValueDic = new Dictionary<BuffType, int>();
    /// <summary>
    /// Ratio passive bonuses per BuffType in units of 1/10000, rebuilt by RefreshPassive and read
    /// through GetSkillRatioValue.
    /// </summary>
    private Dictionary<BuffType, int> passiveProportionDic = new Dictionary<BuffType, int>();

    /// <summary>
    /// Filled from the rune sets of completed quality-ups. It feeds the Basic stat getters and is
    /// turned into rates in the Total getters.
    /// </summary>
    private Dictionary<BuffType, int> baseRuneFixedValue = new Dictionary<BuffType, int>();  //基础符文属性值
    /// <summary>
    /// Filled only from the runes in equipRuneId. It is read as a flat addition by GetRuneAddition.
    /// </summary>
    private Dictionary<BuffType, int> additionRuneFixedValue = new Dictionary<BuffType, int>(); //所有符文属性值(包含品阶突破符文)

    /// <summary>
    /// A value of -1 makes NextCardBreakID return 0.
    /// </summary>
    public int breakOrder;      //当前突破到的顺序
    /// <summary>
    /// Rebuilt in SetData with one entry per break record. The Get...BreakInfo and break-skill
    /// methods scan all of its values.
    /// </summary>
    public Dictionary<int, CardBreakInfo> cardBreakInfos = new Dictionary<int, CardBreakInfo>(); //突破的bid:CardBreakInfo
    /// <summary>
    /// 获取下一个突破ID
    /// </summary>
    public int NextCardBreakID
    {
        // The ID is the card's own ID for unawakened cards and ConnectionID for awakened ones,
        // times 100 plus the order. For example, ID 1234 at order 3 gives 123403.
        get
        {
            if (breakOrder == -1)
            {
                return 0;
            }

            if (!cardData.IsAwaken)
            {
                return cardData.ID * 100 + breakOrder;
            }
            else
            {
                return cardData.ConnectionID * 100 + breakOrder;
            }
        }
    }

    /// <summary>
    /// Created only in SetData, and only for cards whose table entry has Star8Break. While it is
    /// null, star-language bonuses are 0 and convergence checks return 0.
    /// </summary>
    public CardStarLang starLangInfo;

    /// <summary>
    /// When set, GetTeam returns this team for every TeamType, so all team-dependent bonuses use
    /// it.
    /// </summary>
    public CardTeamData team;

    /// <summary>
    /// When null, the camp-skill getters fall back to CardManualMgr's list. Either list must
    /// contain the card's CampType, because the dictionary indexer throws on a missing key.
    /// </summary>
    public Dictionary<CampType, CampSkillInfo> campSkillList; //以远程阵营,近战阵营为key的Dic列表

    public GuardianInfo guardianInfo;                                                   //守护兽信息
    /// <summary>
    /// Set by SetEquipPet. The guardian getters return 0 while this is null.
    /// </summary>
    public GuardianInfo eqipGuardian;                                               //装备的守护兽信息

    public bool isOtherPlayer;

    public int BalanceArenaTeamfreeId;                                          //英雄自由搭配自由Id （free_card.Id）


    public int redStage;
    public int redLevel;

    public long cardHp = -2;

    /// <summary>
    /// CloneAll shares this object with the clone instead of copying it.
    /// </summary>
    public CardSignetInfo cardSignet = new CardSignetInfo();

    /// <summary>
    /// Returns the tier last recorded for the suit, or null if none was recorded.
    /// </summary>
    public RefSuitAttribute GetLastSuitAttr(int _suitId) {
        RefSuitAttribute data = null;
        lastSuitAttrList.TryGetValue(_suitId, out data);
        return data;
    }
    /// <summary>
    /// May store null when no tier matches the current piece count. GetLastSuitAttr then reports
    /// null, as if nothing were recorded.
    /// </summary>
    public void SetLastSuitAttr(int _suitId, RefSuitAttribute _suitAttr) {
        lastSuitAttrList[_suitId] = _suitAttr;
    }

    /// <summary>
    /// Clears both passive caches and refills them from the unlocked slots. Each slot's skill, plus
    /// its associated skill if it has one, is applied at the slot's base level, so break bonuses
    /// from GetBreakSkillAddition are not part of these caches. Needs cardData to be set, since it
    /// is read without a null check.
    /// </summary>
    public void RefreshPassive() {
        passiveFixedValueDic.Clear();
        passiveProportionDic.Clear();

        int passiveSkillCount = GetPassiveSkillCount();

        // The slot count is capped by both quality and the table. For example, quality that
        // unlocks 3 slots on a card listing 2 passive IDs gives 2 slots.
        passiveSkillCount = Mathf.Min(passiveSkillCount, cardData.PassiveSkillID.Count);

        for (int i = 0; i < passiveSkillCount; i++) {
            RefSkillInfo refSkillInfo = RefSkillInfo.GetRefSkillInfo(cardData.PassiveSkillID[i]);

            if (refSkillInfo == null) {
                continue;
            }

            // AddBirthSkill adds into the two dictionaries passed in, so the associated skill
            // below stacks on top of the main skill's values.
            RefSkillInfo.AddBirthSkill(refSkillInfo, skillLevel[i], passiveFixedValueDic, passiveProportionDic);

            if (refSkillInfo.AssociatedSkillId == 0) {
                continue;
            }

            // Missing table rows are skipped silently, both for the main skill and for the
            // associated one.
            RefSkillInfo relationSkillInfo = RefSkillInfo.GetRefSkillInfo(refSkillInfo.AssociatedSkillId);

            if (relationSkillInfo == null) {
                continue;
            }

            RefSkillInfo.AddBirthSkill(relationSkillInfo, skillLevel[i], passiveFixedValueDic, passiveProportionDic);
        }
    }

    /// <summary>
    /// Rebuilds both rune caches. Returns early with the old values kept when cardData is not set.
    /// </summary>
    public void RefreshRune() {
        if (cardData == null) {
            return;
        }
        // Both caches are cleared before refilling, otherwise repeated refreshes would add the
        // same runes again.
        baseRuneFixedValue.Clear();
        additionRuneFixedValue.Clear();

        // A card at quality q counts the q - 1 completed quality-ups, capped by the table list.
        // For example, quality 3 with 5 list entries gives min(6, 3) = 3, so the loop runs for
        // qualityIndex 1 and 2 and reads list entries 0 and 1. At quality 1 the loop does not run.
        int runeCount = Mathf.Min(cardData.QualityUpRuneList.Count + 1, quality);
        for (int qualityIndex = 1; qualityIndex < runeCount; qualityIndex++) {
            int qualityUpRuneId = cardData.QualityUpRuneList[qualityIndex - 1];
            RefCardRune refCardRune = RefCardRune.GetRef(qualityUpRuneId);
            if (refCardRune == null) {
                continue;
            }

            foreach (var runeId in refCardRune.RuneList) {
                RefRune.AddOneRuneValue(runeId, baseRuneFixedValue);
            }
        }

        // Every slot is passed to AddOneRuneValue, empty slots with id 0 included.
        foreach (var runeId in equipRuneId) {
            RefRune.AddOneRuneValue(runeId, additionRuneFixedValue);
        }
    }

    /// <summary>
    /// True as soon as any rune slot holds a non-zero id. PredicateCard uses this to keep
    /// rune-bearing cards out of consumable lists.
    /// </summary>
    public bool HasRune() {
        foreach (var runeId in equipRuneId) {
            if (runeId != 0) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Combined suit bonus per BuffType. Rebuilt by RefreshSuitAttrs and read by
    /// GetEquipSuitAddition.
    /// </summary>
    Dictionary<BuffType, AttrInfo> suitAdditionFixedDic = new Dictionary<BuffType, AttrInfo>();
    /// <summary>
    /// Maps suit id to the equipment ref ids worn from that suit. The list may hold repeats, and
    /// GetSuitEquipedCount removes them when counting.
    /// </summary>
    Dictionary<int, List<int>> suitEquips = new Dictionary<int, List<int>>();
    /// <summary>
    /// Rebuilds suit bonuses from suitEquips. Every tier whose EquipedCount is at most the number
    /// of distinct pieces adds all of its attributes, so tiers stack. For example, 4 distinct
    /// pieces with tiers at 2 and 4 apply both tiers. A second pass counts only red pieces against
    /// the same thresholds and adds each tier's ExtraAttrValue entries.
    /// </summary>
    public void RefreshSuitAttrs() {
        suitAdditionFixedDic.Clear();
        // Only suits with at least one recorded piece are visited, so suits whose pieces were all
        // removed still have an empty list and contribute no tiers.
        foreach (var suitId in suitEquips.Keys) {
            var suitAttrs = RefSuitAttribute.GetSuitAttrList(suitId);
            int attrCount = GetSuitEquipedCount(suitId);
            foreach (var attr in suitAttrs) {
                if (attrCount < attr.EquipedCount) {
                    continue;
                }
                for (int i = 0; i < attr.AttrType.Count; i++) {
                    BuffType buffType = attr.AttrType[i];
                    int value = attr.AttrValue[i];
                    AttrInfo info = new AttrInfo();
                    info.SetValue(buffType, value);
                    // The first value for a BuffType stores a new AttrInfo, and later values add
                    // to its AttrValue, so the dictionary holds sums.
                    if (!suitAdditionFixedDic.ContainsKey(buffType)) {
                        suitAdditionFixedDic.Add(buffType, info);
                        continue;
                    }
                    suitAdditionFixedDic[buffType].AttrValue += value;
                }
            }

            // 启动红装额外属性
            int redPartCount = GetSuitPartCount_Red(suitId);
            foreach (var attr in suitAttrs) {
                if (redPartCount < attr.EquipedCount) {
                    continue;
                }
                // Tiers with no extra values are skipped. A non-empty ExtraAttrValue is indexed in
                // step with AttrType, so it must be at least as long.
                if (attr.ExtraAttrValue.Count == 0) {
                    continue;
                }
                for (int i = 0; i < attr.AttrType.Count; i++) {
                    BuffType buffType = attr.AttrType[i];
                    int value = attr.ExtraAttrValue[i];
                    // Zero extra values are skipped so that they do not create empty entries.
                    if (value == 0) {
                        continue;
                    }
                    AttrInfo info = new AttrInfo();
                    info.SetValue(buffType, value);
                    if (!suitAdditionFixedDic.ContainsKey(buffType)) {
                        suitAdditionFixedDic.Add(buffType, info);
                        continue;
                    }
                    suitAdditionFixedDic[buffType].AttrValue += value;
                }
            }
        }
    }
    //上次套装属性数据
    private Dictionary<int, RefSuitAttribute> lastSuitAttrList = new Dictionary<int, RefSuitAttribute>();

    /// <summary>
    /// Scans the whole list. If several entries carry this card's sId, the last one wins. If none
    /// match, eqipGuardian keeps its previous value.
    /// </summary>
    public void SetEquipPet(List<core.GuardianInfo.data> _PetList, int _teamLevel) {
        for (int i = 0; i < _PetList.Count; i++) {
            if (_PetList[i].cardId == this.sId) {
                GuardianInfo _info = new GuardianInfo();
                _info.SetData(_PetList[i], _teamLevel);
                this.eqipGuardian = _info;
            }
        }
    }

    /// <summary>
    /// Records a worn piece, then, only when an activation listener is registered, compares the
    /// tier for the new distinct count with the last recorded tier. The listener fires the first
    /// time a tier exists or when a higher EquipedCount is reached. The new tier is then stored
    /// even if it is null. Suit bonuses are not recomputed here; RefreshSuitAttrs does that.
    /// </summary>
    public void AddCardSuitEquip(int _suitId, int _refId) {
        if (!suitEquips.ContainsKey(_suitId)) {
            suitEquips[_suitId] = new List<int>();
        }
        suitEquips[_suitId].Add(_refId);


        if (ItemMgr.onActivitedNewSuitAttr != null) {
            RefSuitAttribute info = RefSuitAttribute.GetSuitAttribute(_suitId, GetSuitEquipedCount(_suitId));
            if (info != null) {
                RefSuitAttribute lastInfo = GetLastSuitAttr(_suitId);
                if (lastInfo == null || info.EquipedCount > lastInfo.EquipedCount) {
                    ItemMgr.onActivitedNewSuitAttr(info, this, _suitId);
                }
            }
            SetLastSuitAttr(_suitId, info);
        }
    }

    /// <summary>
    /// Removes the first matching occurrence and records the tier for the reduced count without
    /// firing the listener. Re-adding a piece can therefore fire the listener again. Suit bonuses
    /// still need RefreshSuitAttrs.
    /// </summary>
    public void RemoveCardSuitEquip(int _suitId, int _refId) {
        if (!suitEquips.ContainsKey(_suitId)) {
            return;
        }
        int index = suitEquips[_suitId].IndexOf(_refId);
        if (index != -1) {
            suitEquips[_suitId].RemoveAt(index);
            SetLastSuitAttr(_suitId, RefSuitAttribute.GetSuitAttribute(_suitId, GetSuitEquipedCount(_suitId)));
        }
    }

    /// <summary>
    /// Swaps one piece id in place. It neither updates lastSuitAttrList nor recomputes suit
    /// bonuses.
    /// </summary>
    public void ReplaceCardSuitEquip(int _suitId, int _orgiRefId, int _nowRefId) {
        if (!suitEquips.ContainsKey(_suitId)) {
            return;
        }
        int index = suitEquips[_suitId].IndexOf(_orgiRefId);
        if (index != -1) {
            suitEquips[_suitId][index] = _nowRefId;
        }
    }


    //排行榜查看卡片装备
    public List<EquipInfo> extraCardEquip = new List<EquipInfo>();

    /// <summary>
    /// Stores the caller's list itself, rebuilds suitEquips from each piece's suit and equipment
    /// id, then recomputes the suit bonus. Each AddCardSuitEquip call may raise the activation
    /// listener.
    /// </summary>
    public void RefreshExtraEquips(List<EquipInfo> _equips) {
        extraCardEquip = _equips;

        //排行榜
        suitEquips.Clear();
        for (int j = 0; j < _equips.Count; j++) {
            AddCardSuitEquip(_equips[j].refEquip.SuitID, _equips[j].refEquip.EquipId);
        }
        RefreshSuitAttrs();
    }

    /// <summary>
    /// Loads a server record. cardData must be looked up before the refresh calls, because they all
    /// read it, and RefreshPassive reads it without a null check, so refId must exist in the card
    /// table.
    /// </summary>
    public void SetData(core.CardInfo.data _data, bool _isOtherPlayer = false) {
        sId = _data.sId;
        cid = _data.cid;
        // The name is filled only for the local player's own cards. For other owners it keeps its
        // previous value.
        if (cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id) {
            playerName = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.name;
        }
        exp = _data.exp;
        level = _data.level;
        power = _data.power;

        //卡牌技能等级从1开始
        skillLevel[0] = Mathf.Max(1, _data.passiveSkillLv_1);
        skillLevel[1] = Mathf.Max(1, _data.passiveSkillLv_2);
        skillLevel[2] = Mathf.Max(1, _data.passiveSkillLv_3);
        skillLevel[3] = Mathf.Max(1, _data.passiveSkillLv_4);
        //队长技能
        leaderSkillLv = Mathf.Max(1, _data.leaderSkillLv);
        //主动技能
        activeSkillLv = Mathf.Max(1, _data.activeSkillLv);

        equipRuneId[0] = _data.rune_1;
        equipRuneId[1] = _data.rune_2;
        equipRuneId[2] = _data.rune_3;
        equipRuneId[3] = _data.rune_4;
        equipRuneId[4] = _data.rune_5;
        // Quality is clamped to at least 1 so that RefreshRune and GetPassiveSkillCount get a
        // valid index range.
        quality = Mathf.Max(1, _data.quality);
        starLevel = _data.starLevel;
        cardData = RefCard.GetCardData(_data.refId);
        RefreshPassive();
        RefreshRune();
        // Recomputes from whatever suitEquips already holds. This method does not clear it.
        RefreshSuitAttrs();

        isChipData = false;

        isOtherPlayer = _isOtherPlayer;

        // Break records are rebuilt keyed by bId. Dictionary.Add throws if two records share a
        // bId.
        cardBreakInfos.Clear();

        for (int i = 0; i < _data.cardBreakInfo.Count; i++) {
            CardBreakInfo info = new CardBreakInfo(_data.cardBreakInfo[i]);
            cardBreakInfos.Add(info.bId, info);
        }

        breakOrder = _data.order;

        cardSignet.SetData(_data.cid, _data.cardGemInfo);

        // starLangInfo is replaced only for Star8Break cards. For other cards any previous object
        // stays.
        if (cardData != null && cardData.Star8Break) {
            starLangInfo = new CardStarLang();
            if (_data.cardStarLang != null) {
                starLangInfo.SetData(_data.sId, cardData, _data.cardStarLang);
            }
            else {
                Debug.LogError("Error!!! _data.cardStarLang == null");
            }
        }

        redStage = _data.stage;
        redLevel = _data.redLevel;
    }
    //排行榜只有卡片基本信息的情况
    public void SetRefData(int _cardId, int _quality = 1) {
        RefCard refCard = RefCard.GetCardData(_cardId);
        if (refCard == null) {
            return;
        }
        sId = 0;
        cid = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id;
        playerName = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.name;
        exp = 0;
        level = refCard.CardLevel;
        power = 0;
        skillLevel[0] = 1;
        skillLevel[1] = 1;
        skillLevel[2] = 1;
        skillLevel[3] = 1;
        leaderSkillLv = 1;
        activeSkillLv = 1;
        equipRuneId[0] = 0;
        equipRuneId[1] = 0;
        equipRuneId[2] = 0;
        equipRuneId[3] = 0;
        equipRuneId[4] = 0;
        quality = _quality;
        // StarLevel[0] is the card's starting star, the same base the growth and star-up code
        // measures from.
        starLevel = refCard.StarLevel[0];
        cardData = refCard;
        isChipData = false;
        redStage = 0;
        redLevel = 0;
    }

    //底部卡片简要信息
    public void SetChipData(int _chipId) {
        RefCardChip refChip = RefCardChip.GetRefCardChip(_chipId);
        if (refChip == null) {
            return;
        }
        SetRefData(refChip.CardID);
        isChipData = true;
    }

    //英雄配置数据
    public void SetFreeCardData(int _freeId) {
        cid = -1;
        sId = _freeId;
        BalanceArenaTeamfreeId = _freeId;

        RefBalanceCard refBalance = RefBalanceCard.GetBalanceCard(_freeId);
        if (refBalance == null) {
            return;
        }
        cardData = RefCard.GetCardData(refBalance.CardId);
        if (cardData == null) {
            return;
        }
        level = refBalance.Level;
        starLevel = refBalance.StarLevel;
        quality = refBalance.Quality;
        redStage = refBalance.RedStateLevel;
        redLevel = refBalance.RedRankLevel;
        int size = Mathf.Min(refBalance.PassiveSkillLvList.Count, skillLevel.Count);
        // With no enhancement data the method stops after level, star, quality and red values are
        // set, leaving skills, runes and equipment unchanged.
        if (refBalance.EquipEnhanceList.Count == 0) {
            Debug.LogError("balancecard 表格数据不全");
            return;
        }
        // Only as many slots as both lists have are copied, each clamped to at least 1. Leader and
        // active levels below are taken unclamped.
        for (int i = 0; i < size; i++) {
            skillLevel[i] = Mathf.Max(1, refBalance.PassiveSkillLvList[i]);
        }
        leaderSkillLv = refBalance.LeaderSkillLV;
        activeSkillLv = refBalance.ActiveSkillLv;

        RefreshPassive();
        RefreshRune();

        List<EquipInfo> equips = new List<EquipInfo>();
        //赋值装备id
        int count = Mathf.Min(6, refBalance.EquipSimulationIdList.Count);
        int specialIndex = 5;
        for (int i = 0; i < count; i++) {
            EquipInfo info = new EquipInfo();
            RefEquipInfo refEquip = RefEquipInfo.GetRefEquip(refBalance.EquipSimulationIdList[i]);
            int index = (refEquip.Index == EquipType.Special) ? specialIndex++ : (int)refEquip.Index;
            info.BalanceArenaSetData(refEquip, refBalance.EquipEnhanceList[i], refBalance.EquipWashList[i], index);
            equips.Add(info);
        }

        // This sets extraCardEquip, so GetEquipedList returns the preset pieces from here on.
        RefreshExtraEquips(equips);
    }
    /// <summary>
    /// Shallow copy: the clone shares skillLevel, equipRuneId, every cache dictionary and
    /// suitEquips with this card. Changing a list on one changes the other.
    /// </summary>
    public CardInfo Clone() {
        return (CardInfo)MemberwiseClone();
    }
    /// <summary>
    /// Builds a new card whose skill and rune lists are its own, then recomputes its passive and
    /// rune caches. The break dictionary is a new dictionary holding the same CardBreakInfo
    /// objects, while the signet and star-language objects are shared. Fields not copied keep their
    /// defaults, including cid, power, team, suit data and extraCardEquip.
    /// </summary>
    public CardInfo CloneAll() {
        CardInfo clone = new CardInfo();
        clone.exp = exp;
        clone.level = level;
        clone.skillLevel[0] = skillLevel[0];
        clone.skillLevel[1] = skillLevel[1];
        clone.skillLevel[2] = skillLevel[2];
        clone.skillLevel[3] = skillLevel[3];
        clone.leaderSkillLv = leaderSkillLv;
        clone.activeSkillLv = activeSkillLv;

        clone.equipRuneId[0] = equipRuneId[0];
        clone.equipRuneId[1] = equipRuneId[1];
        clone.equipRuneId[2] = equipRuneId[2];
        clone.equipRuneId[3] = equipRuneId[3];
        clone.equipRuneId[4] = equipRuneId[4];

        clone.quality = quality;
        clone.sId = sId;
        clone.starLevel = starLevel;
        clone.cardData = cardData;
        clone.RefreshPassive();
        clone.RefreshRune();
        clone.cardBreakInfos = new Dictionary<int, CardBreakInfo>(this.cardBreakInfos);
        clone.breakOrder = this.breakOrder;
        clone.cardSignet = this.cardSignet;
        clone.starLangInfo = this.starLangInfo;

        clone.redStage = redStage;
        clone.redLevel = redLevel;
        return clone;
    }
    /// <summary>
    /// No cache needs rebuilding, because red bonuses are read from tables each time
    /// GetRedHeroAddition runs.
    /// </summary>
    public void SetRedUpData(int _redStage, int _redLevel) {
        this.redStage = _redStage;
        this.redLevel = _redLevel;
    }

    /// <summary>
    /// Sums every flat HP source. A fate counts only when FateData.FateOpen accepts it for this
    /// card, its current equipment and the resolved team. The cheer buff uses that team whether or
    /// not the card is in it, while the hallow term requires membership.
    /// </summary>
    public int GetFixedAdditionHP(TeamType _type) {
        int addition = 0;

        List<EquipInfo> equippedList = GetEquipedList();
        for (int i = 0; i != cardData.FateID.Count; i++) {
            RefCardFate fate = RefCardFate.GetCardFate(cardData.FateID[i]);
            if (!FateData.FateOpen(sId, equippedList, GetTeam(_type), fate)) {
                continue;
            }
            addition += fate.HPFixed;
        }

        addition += GetSkillFixedValue(BuffType.MaxHp);
        addition += GetTeam(_type).GetCheerBuffFixedValue(BuffType.MaxHp);
        addition += GetEquipsAddition(BuffType.MaxHp);
        addition += GetEquipSuitAddition(BuffType.MaxHp);
        addition += GetBreakInfoAddition(BuffType.MaxHp);
        addition += GetSignetAddition(BuffType.MaxHp);
        addition += GetCardStarLangAddition(BuffType.MaxHp);
        addition += GetRuneAddition(BuffType.MaxHp);
        addition += GetCampSkillFixedValue(BuffType.MaxHp);
        addition += GetGuardianSkillFixedValue(BuffType.MaxHp);
        addition += GetHallowAddition(_type, BuffType.MaxHp);
        addition += GetRedHeroAddition(BuffType.MaxHp);

        return addition;
    }

    /// <summary>
    /// Sums HP ratios in units of 1/10000, so a total of 2500 returns 0.25. Skill, cheer, camp and
    /// fate terms use the MaxHp type, while suit, signet and star-language terms use MaxHpPer.
    /// </summary>
    public float GetPercentAdditionHP(TeamType _type) {
        int addition = 0;

        List<EquipInfo> equippedList = GetEquipedList();
        for (int i = 0; i != cardData.FateID.Count; i++) {
            RefCardFate fate = RefCardFate.GetCardFate(cardData.FateID[i]);
            if (!FateData.FateOpen(sId, equippedList, GetTeam(_type), fate)) {
                continue;
            }
            addition += fate.HPRatio;
        }

        addition += GetSkillRatioValue(BuffType.MaxHp);
        addition += GetTeam(_type).GetCheerBuffRatioValue(BuffType.MaxHp);
        addition += GetCampSkillRatioValue(BuffType.MaxHp);
        addition += GetEquipSuitAddition(BuffType.MaxHpPer);
        addition += GetSignetAddition(BuffType.MaxHpPer);
        addition += GetCardStarLangAddition(BuffType.MaxHpPer);

        addition += GetHallowRatioValue(_type, BuffType.MaxHp);
        addition += GetHallowRatioValue(_type, BuffType.MaxHpPer);

        return addition / 10000f;
    }

    /// <summary>
    /// The star multiplier from the starting star to the current star, scaled by the table's
    /// per-level HP growth.
    /// </summary>
    public float GetGrowthHp() {
        return PluginSingleton<GeneralDefine>.Instance.GetStarAddition(cardData.StarLevel[0], starLevel) * cardData.GrowMaxHp;
    }

    /// <summary>
    /// For example, table HP 1000 and growth 20 at level 10 give 1000 + 200 = 1200, before base
    /// rune HP is added.
    /// </summary>
    public float GetBasicHp() {
        return cardData.MaxHp + GetGrowthHp() * level + GetRuneBaseValue(BuffType.MaxHp);
    }

    /// <summary>
    /// The team's HP bonus is added only when this card's sId is in the resolved team.
    /// </summary>
    public float GetFixedHp(TeamType _type) {
        float fixedHP = GetFixedAdditionHP(_type);

        if (GetTeam(_type).IsExistTeamBySid(sId)) {
            fixedHP += GetTeam(_type).AdditionHP();
        }

        return GetBasicHp() + fixedHP;
    }

    /// <summary>
    /// The percentage applies to basic plus flat bonuses but not to the team bonus. For example,
    /// basic 1000, flat 200, percent 0.1 and team 50 give 0.1 × 1200 + 200 + 50 = 370, so GetCardHp
    /// returns 1370.
    /// </summary>
    public float GetAdditionHp(TeamType _type) {
        float fixedHP = GetFixedAdditionHP(_type);

        float additionTeam = 0.0f;
        if (GetTeam(_type).IsExistTeamBySid(sId)) {
            additionTeam += GetTeam(_type).AdditionHP();
        }

        return (GetPercentAdditionHP(_type) * (GetBasicHp() + fixedHP)) + fixedHP + additionTeam;
    }

    public float GetCardHp(TeamType _type) {
        return GetBasicHp() + GetAdditionHp(_type);
    }

    /// <summary>
    /// Flat attack sources, built in the same order as the HP version.
    /// </summary>
    public int GetFixedAdditionATK(TeamType _type) {
        int addition = 0;

        List<EquipInfo> equippedList = GetEquipedList();
        for (int i = 0; i != cardData.FateID.Count; i++) {
            RefCardFate fate = RefCardFate.GetCardFate(cardData.FateID[i]);
            if (!FateData.FateOpen(sId, equippedList, GetTeam(_type), fate)) {
                continue;
            }
            addition += fate.ATKFixed;
        }

        addition += GetSkillFixedValue(BuffType.Attack);
        addition += GetTeam(_type).GetCheerBuffFixedValue(BuffType.Attack);
        addition += GetEquipsAddition(BuffType.Attack);
        addition += GetEquipSuitAddition(BuffType.Attack);
        addition += GetBreakInfoAddition(BuffType.Attack);
        addition += GetSignetAddition(BuffType.Attack);
        addition += GetCardStarLangAddition(BuffType.Attack);
        addition += GetRuneAddition(BuffType.Attack);
        addition += GetCampSkillFixedValue(BuffType.Attack);
        addition += GetGuardianSkillFixedValue(BuffType.Attack);
        addition += GetHallowAddition(_type, BuffType.Attack);
        addition += GetRedHeroAddition(BuffType.Attack);

        return addition;
    }

    /// <summary>
    /// Attack ratios in units of 1/10000. Unlike HP, this also adds the guardian's AttackPer ratio.
    /// </summary>
    public float GetPercentAdditionATK(TeamType _type) {
        int addition = 0;

        List<EquipInfo> equippedList = GetEquipedList();
        for (int i = 0; i != cardData.FateID.Count; i++) {
            RefCardFate fate = RefCardFate.GetCardFate(cardData.FateID[i]);
            if (!FateData.FateOpen(sId, equippedList, GetTeam(_type), fate)) {
                continue;
            }
            addition += fate.ATKRatio;
        }

        addition += GetSkillRatioValue(BuffType.Attack);
        addition += GetTeam(_type).GetCheerBuffRatioValue(BuffType.Attack);
        addition += GetCampSkillRatioValue(BuffType.Attack);
        addition += GetEquipSuitAddition(BuffType.AttackPer);
        addition += GetSignetAddition(BuffType.AttackPer);
        addition += GetCardStarLangAddition(BuffType.AttackPer);
        addition += GetGuardianSkillRatioValue(BuffType.AttackPer);

        addition += GetHallowRatioValue(_type, BuffType.Attack);
        addition += GetHallowRatioValue(_type, BuffType.AttackPer);

        return addition / 10000f;
    }

    public float GetGrowthAtk() {
        return PluginSingleton<GeneralDefine>.Instance.GetStarAddition(cardData.StarLevel[0], starLevel) * cardData.GrowAttack;
    }

    /// <summary>
    /// Table attack plus growth times level plus base rune attack.
    /// </summary>
    public float GetBasicAtk() {
        return cardData.Attack + GetGrowthAtk() * level + GetRuneBaseValue(BuffType.Attack);
    }

    /// <summary>
    /// The team's attack bonus counts only when the card is in the resolved team.
    /// </summary>
    public float GetFixedAtk(TeamType _type) {
        float fixedATK = GetFixedAdditionATK(_type);
        if (GetTeam(_type).IsExistTeamBySid(sId)) {
            fixedATK += GetTeam(_type).AdditionATK();
        }

        return GetBasicAtk() + fixedATK;
    }

    /// <summary>
    /// The percentage multiplies basic plus flat attack. The flat and team bonuses are then added
    /// unscaled, as in GetAdditionHp.
    /// </summary>
    public float GetAdditionAtk(TeamType _type) {
        float fixedATK = GetFixedAdditionATK(_type);

        float additionTeam = 0.0f;
        if (GetTeam(_type).IsExistTeamBySid(sId)) {
            additionTeam += GetTeam(_type).AdditionATK();
        }

        return (GetPercentAdditionATK(_type) * (GetBasicAtk() + fixedATK)) + fixedATK + additionTeam;
    }

    public float GetCardAtk(TeamType _type) {
        return GetBasicAtk() + GetAdditionAtk(_type);
    }

    /// <summary>
    /// Flat defence sources, built in the same order as HP and attack.
    /// </summary>
    public int GetFixedAdditionDEF(TeamType _type) {
        int addition = 0;

        List<EquipInfo> equippedList = GetEquipedList();
        for (int i = 0; i != cardData.FateID.Count; i++) {
            RefCardFate fate = RefCardFate.GetCardFate(cardData.FateID[i]);
            if (!FateData.FateOpen(sId, equippedList, GetTeam(_type), fate)) {
                continue;
            }
            addition += fate.DEFFixed;
        }

        addition += GetSkillFixedValue(BuffType.Defend);
        addition += GetTeam(_type).GetCheerBuffFixedValue(BuffType.Defend);
        addition += GetEquipsAddition(BuffType.Defend);
        addition += GetEquipSuitAddition(BuffType.Defend);
        addition += GetBreakInfoAddition(BuffType.Defend);
        addition += GetSignetAddition(BuffType.Defend);
        addition += GetCardStarLangAddition(BuffType.Defend);
        addition += GetRuneAddition(BuffType.Defend);
        addition += GetCampSkillFixedValue(BuffType.Defend);
        addition += GetGuardianSkillFixedValue(BuffType.Defend);
        addition += GetHallowAddition(_type, BuffType.Defend);
        addition += GetRedHeroAddition(BuffType.Defend);

        return addition;
    }

    /// <summary>
    /// Defence ratios in units of 1/10000, including the guardian's DefendPer ratio.
    /// </summary>
    public float GetPercentAdditionDEF(TeamType _type) {
        int addition = 0;

        List<EquipInfo> equippedList = GetEquipedList();
        for (int i = 0; i != cardData.FateID.Count; i++) {
            RefCardFate fate = RefCardFate.GetCardFate(cardData.FateID[i]);
            if (!FateData.FateOpen(sId, equippedList, GetTeam(_type), fate)) {
                continue;
            }
            addition += fate.DEFRatio;
        }

        addition += GetSkillRatioValue(BuffType.Defend);
        addition += GetTeam(_type).GetCheerBuffRatioValue(BuffType.Defend);
        addition += GetCampSkillRatioValue(BuffType.Defend);
        addition += GetEquipSuitAddition(BuffType.DefendPer);
        addition += GetSignetAddition(BuffType.DefendPer);
        addition += GetCardStarLangAddition(BuffType.DefendPer);
        addition += GetGuardianSkillRatioValue(BuffType.DefendPer);

        addition += GetHallowRatioValue(_type, BuffType.Defend);
        addition += GetHallowRatioValue(_type, BuffType.DefendPer);

        return addition / 10000f;
    }

    public float GetGrowthDef() {
        return PluginSingleton<GeneralDefine>.Instance.GetStarAddition(cardData.StarLevel[0], starLevel) * cardData.GrowDefense;
    }

    /// <summary>
    /// Table defence plus growth times level plus base rune defence.
    /// </summary>
    public float GetBasicDef() {
        return cardData.Defense + GetGrowthDef() * level + GetRuneBaseValue(BuffType.Defend);
    }

    public float GetFixedDef(TeamType _type) {
        float fixedDEF = GetFixedAdditionDEF(_type);
        if (GetTeam(_type).IsExistTeamBySid(sId)) {
            fixedDEF += GetTeam(_type).AdditionDEF();
        }

        return GetBasicDef() + fixedDEF;
    }

    /// <summary>
    /// The same shape as GetAdditionHp: the percentage scales basic plus flat, then flat and team
    /// bonus are added.
    /// </summary>
    public float GetAdditionDef(TeamType _type) {
        float fixedDEF = GetFixedAdditionDEF(_type);

        float additionTeam = 0.0f;
        if (GetTeam(_type).IsExistTeamBySid(sId)) {
            additionTeam = GetTeam(_type).AdditionDEF();
        }

        return (GetPercentAdditionDEF(_type) * (GetBasicDef() + fixedDEF)) + fixedDEF + additionTeam;
    }

    public float GetCardDef(TeamType _type) {
        return GetBasicDef() + GetAdditionDef(_type);
    }



    /// <summary>
    /// Flat crit level. Level-type sources come from equipment, suit, breaks, signet, star
    /// language, runes, hallow and red upgrade. Skill, cheer and camp contribute their fixed
    /// CritRate values.
    /// </summary>
    public int GetAdditionCritLevel(TeamType _type) {
        return GetEquipsAddition(BuffType.CritLevel) +
                GetEquipSuitAddition(BuffType.CritLevel) +
                GetBreakInfoAddition(BuffType.CritLevel) +
                GetSignetAddition(BuffType.CritLevel) +
                GetCardStarLangAddition(BuffType.CritLevel) +
                GetRuneAddition(BuffType.CritLevel) +
                GetSkillFixedValue(BuffType.CritRate) +
                GetTeam(_type).GetCheerBuffFixedValue(BuffType.CritRate) +
                GetCampSkillFixedValue(BuffType.CritRate) +
                GetHallowAddition(_type, BuffType.CritLevel) +
                GetRedHeroAddition(BuffType.CritLevel);
    }
    //计算总暴击率
    public float GetTotalCrit(TeamType _type) {
        // The base rune crit level is turned into a rate by × 100 / level, which is undone in
        // GetCardCritLevel. The division needs a non-zero level, because 0 gives an infinite or
        // NaN float.
        return cardData.CritRate +
                (GetRuneBaseValue(BuffType.CritLevel) * 100f) / level +
                GetSkillRatioValue(BuffType.CritRate) +
                GetEquipSuitAddition(BuffType.CritRate) +
                GetSignetAddition(BuffType.CritRate) +
                GetCardStarLangAddition(BuffType.CritRate) +
                GetTeam(_type).GetCheerBuffRatioValue(BuffType.CritRate) +
                GetCampSkillRatioValue(BuffType.CritRate) +
                 GetHallowRatioValue(_type, BuffType.CritRate);
    }
    //计算实际暴击等级
    public float GetCardCritLevel(TeamType _type) {
        // Converts the rate back to a level and adds flat levels. For example, with table crit 0
        // and base rune level 50 at level 25, the rate is 50 × 100 / 25 = 200, and 200 × 25 / 100
        // gives back 50.
        float critLevel = GetTotalCrit(_type) * level / 100f + GetAdditionCritLevel(_type);
        return critLevel;
    }

    /// <summary>
    /// Flat crit-resist level, built from the same groups of sources as the crit version.
    /// </summary>
    public int GetAdditionTenacityLevel(TeamType _type) {
        return GetEquipsAddition(BuffType.CritResistLevel) +
                GetEquipSuitAddition(BuffType.CritResistLevel) +
                GetBreakInfoAddition(BuffType.CritResistLevel) +
                GetSignetAddition(BuffType.CritResistLevel) +
                GetCardStarLangAddition(BuffType.CritResistLevel) +
                GetRuneAddition(BuffType.CritResistLevel) +
                GetSkillFixedValue(BuffType.CritResistRate) +
                GetTeam(_type).GetCheerBuffFixedValue(BuffType.CritResistRate) +
                GetCampSkillFixedValue(BuffType.CritResistRate) +
                GetHallowAddition(_type, BuffType.CritResistLevel)+
                GetRedHeroAddition(BuffType.CritResistLevel);
    }
    //计算总抗暴率
    public float GetTotalTenacity(TeamType _type) {
        // Crit-resist rate. The base rune level is converted with the same × 100 / level step, so
        // level must not be 0.
        return cardData.CritResistRate +
                (GetRuneBaseValue(BuffType.CritResistLevel) * 100f) / level +
                GetSkillRatioValue(BuffType.CritResistRate) +
                GetEquipSuitAddition(BuffType.CritResistRate) +
                GetSignetAddition(BuffType.CritResistRate) +
                GetCardStarLangAddition(BuffType.CritResistRate) +
                GetTeam(_type).GetCheerBuffRatioValue(BuffType.CritResistRate) +
                GetCampSkillRatioValue(BuffType.CritResistRate) +
                GetHallowRatioValue(_type, BuffType.CritResistRate);
    }
    //计算实际抗暴等级
    public float GetCardTenacityLevel(TeamType _type) {
        // Rate times level / 100 plus flat crit-resist levels.
        float tenacityLevel = GetTotalTenacity(_type) * level / 100f + GetAdditionTenacityLevel(_type);
        return tenacityLevel;
    }

    public int GetAdditionHitLevel
        (TeamType _type) {
        // Flat hit level, built from the same groups of sources as the crit version.
        return GetEquipsAddition(BuffType.PercisionLevel) +
                GetEquipSuitAddition(BuffType.PercisionLevel) +
                GetBreakInfoAddition(BuffType.PercisionLevel) +
                GetSignetAddition(BuffType.PercisionLevel) +
                GetCardStarLangAddition(BuffType.PercisionLevel) +
                GetRuneAddition(BuffType.PercisionLevel) +
                GetSkillFixedValue(BuffType.Percision) +
                GetTeam(_type).GetCheerBuffFixedValue(BuffType.Percision) +
                GetCampSkillFixedValue(BuffType.Percision) +
                 GetHallowAddition(_type, BuffType.PercisionLevel) +
                GetRedHeroAddition(BuffType.PercisionLevel);
    }
    //计算总命中率
    public float GetTotalHit(TeamType _type) {
        // Hit rate, with base rune hit level converted by × 100 / level.
        return cardData.Percision +
                (GetRuneBaseValue(BuffType.PercisionLevel) * 100f) / level +
                GetSkillRatioValue(BuffType.Percision) +
                GetEquipSuitAddition(BuffType.Percision) +
                GetSignetAddition(BuffType.Percision) +
                GetCardStarLangAddition(BuffType.Percision) +
                GetTeam(_type).GetCheerBuffRatioValue(BuffType.Percision) +
                GetCampSkillRatioValue(BuffType.Percision) +
                GetHallowRatioValue(_type, BuffType.Percision);
    }
    //计算实际命中等级
    public float GetCardHitLevel
        (TeamType _type) {
        // Rate times level / 100 plus flat hit levels.
        float hitLevel = GetTotalHit(_type) * level / 100f + GetAdditionHitLevel(_type);
        return hitLevel;
    }

    public int GetAdditionDodgeLevel
        (TeamType _type) {
        // Flat dodge level, built from the same groups of sources as the crit version.
        return GetEquipsAddition(BuffType.DodgeLevel) +
                GetEquipSuitAddition(BuffType.DodgeLevel) +
                GetBreakInfoAddition(BuffType.DodgeLevel) +
                GetSignetAddition(BuffType.DodgeLevel) +
                GetCardStarLangAddition(BuffType.DodgeLevel) +
                GetRuneAddition(BuffType.DodgeLevel) +
                GetSkillFixedValue(BuffType.Dodge) +
                GetTeam(_type).GetCheerBuffFixedValue(BuffType.Dodge) +
                GetCampSkillFixedValue(BuffType.Dodge) +
                GetHallowAddition(_type, BuffType.DodgeLevel) +
                 GetRedHeroAddition(BuffType.DodgeLevel);
    }
    //计算总闪避率
    public float GetTotalDodge(TeamType _type) {
        // Dodge rate, with base rune dodge level converted by × 100 / level.
        return cardData.Dodge +
                (GetRuneBaseValue(BuffType.DodgeLevel) * 100f) / level +
                GetSkillRatioValue(BuffType.Dodge) +
                GetEquipSuitAddition(BuffType.Dodge) +
                GetSignetAddition(BuffType.Dodge) +
                GetCardStarLangAddition(BuffType.Dodge) +
                GetTeam(_type).GetCheerBuffRatioValue(BuffType.Dodge) +
                GetCampSkillRatioValue(BuffType.Dodge) +
                GetHallowRatioValue(_type, BuffType.Dodge);
    }
    //计算实际闪避等级
    public float GetCardDodgeLevel(TeamType _type) {
        // Rate times level / 100 plus flat dodge levels.
        float dodgeLevel = GetTotalDodge(_type) * level / 100f + GetAdditionDodgeLevel(_type);
        return dodgeLevel;
    }

    public int GetAdditionParryLevel(TeamType _type) {
        // Flat parry level, built from the same groups of sources as the crit version.
        return GetEquipsAddition(BuffType.ParryLevel) +
                GetEquipSuitAddition(BuffType.ParryLevel) +
                GetBreakInfoAddition(BuffType.ParryLevel) +
                GetSignetAddition(BuffType.ParryLevel) +
                GetCardStarLangAddition(BuffType.ParryLevel) +
                GetRuneAddition(BuffType.ParryLevel) +
                GetSkillFixedValue(BuffType.Parry) +
                GetTeam(_type).GetCheerBuffFixedValue(BuffType.Parry) +
                GetCampSkillFixedValue(BuffType.Parry) +
                 GetHallowAddition(_type, BuffType.ParryLevel) +
                 GetRedHeroAddition(BuffType.ParryLevel);
    }
    //计算总格挡率
    public float GetTotalParry(TeamType _type) {
        // Parry rate, with base rune parry level converted by × 100 / level.
        return cardData.Parry +
                (GetRuneBaseValue(BuffType.ParryLevel) * 100f) / level +
                GetSkillRatioValue(BuffType.Parry) +
                GetEquipSuitAddition(BuffType.Parry) +
                GetSignetAddition(BuffType.Parry) +
                GetCardStarLangAddition(BuffType.Parry) +
                GetTeam(_type).GetCheerBuffRatioValue(BuffType.Parry) +
                GetCampSkillRatioValue(BuffType.Parry) +
                GetHallowRatioValue(_type, BuffType.Parry);
    }
    //计算实际格挡等级
    public float GetCardParryLevel(TeamType _type) {
        // Rate times level / 100 plus flat parry levels.
        float parryLevel = GetTotalParry(_type) * level / 100f + GetAdditionParryLevel(_type);
        return parryLevel;
    }

    public int GetAdditionPenetrateLevel(TeamType _type) {
        // Flat level for the BreakParry stat, built from the same groups of sources.
        return GetEquipsAddition(BuffType.BreakParryLevel) +
                GetEquipSuitAddition(BuffType.BreakParryLevel) +
                GetBreakInfoAddition(BuffType.BreakParryLevel) +
                GetSignetAddition(BuffType.BreakParryLevel) +
                GetCardStarLangAddition(BuffType.BreakParryLevel) +
                GetRuneAddition(BuffType.BreakParryLevel) +
                GetSkillFixedValue(BuffType.BreakParry) +
                GetTeam(_type).GetCheerBuffFixedValue(BuffType.BreakParry) +
                GetCampSkillFixedValue(BuffType.BreakParry) +
                 GetHallowAddition(_type, BuffType.BreakParryLevel) +
                 GetRedHeroAddition(BuffType.BreakParryLevel);
    }
    //计算总破格率
    public float GetTotalPenetrate(TeamType _type) {
        // BreakParry rate, with base rune level converted by × 100 / level.
        return cardData.BreakParry +
                (GetRuneBaseValue(BuffType.BreakParryLevel) * 100f) / level +
                GetSkillRatioValue(BuffType.BreakParry) +
                GetEquipSuitAddition(BuffType.BreakParry) +
                GetSignetAddition(BuffType.BreakParry) +
                GetCardStarLangAddition(BuffType.BreakParry) +
                GetTeam(_type).GetCheerBuffRatioValue(BuffType.BreakParry) +
                GetCampSkillRatioValue(BuffType.BreakParry) +
                GetHallowRatioValue(_type, BuffType.BreakParry);
    }
    //计算实际破格等级
    public float GetCardPenetrateLevel(TeamType _type) {
        // Rate times level / 100 plus flat BreakParry levels.
        float total = GetTotalPenetrate(_type) * level / 100f + GetAdditionPenetrateLevel(_type);
        return total;
    }


    /// <summary>
    /// Attack speed comes only from equipped runes. GetCardPower adds the skill ratio separately.
    /// </summary>
    public int GetTotalAtkSpeed() {
        return GetRuneAddition(BuffType.AtkSpeed);
    }

    /// <summary>
    /// Unlike most stats, crit damage adds both the base rune value and the equipped rune value
    /// directly.
    /// </summary>
    public int GetTotalCritDamage() {
        return GetRuneBaseValue(BuffType.CritDamage) +
                GetRuneAddition(BuffType.CritDamage) +
                 GetBreakInfoAddition(BuffType.CritDamage) +
                 GetSignetAddition(BuffType.CritDamage);
    }

    /// <summary>
    /// Equipped runes, break records and signet. The skill ratio is added separately in
    /// GetCardPower.
    /// </summary>
    public int GetTotalHpLeech() {
        return GetRuneAddition(BuffType.HpLeech) +
                GetBreakInfoAddition(BuffType.HpLeech) +
                GetSignetAddition(BuffType.HpLeech);
    }

    /// <summary>
    /// The sum of damage-percent sources. The raw total is returned without dividing by 10000.
    /// </summary>
    public int GetCardDamagePer() {
        return GetCampSkillRatioValue(BuffType.DamagePer) +
                GetEquipSuitAddition(BuffType.DamagePer) +
                GetSignetAddition(BuffType.DamagePer) +
                GetCardStarLangAddition(BuffType.DamagePer) +
                GetGuardianSkillRatioValue(BuffType.DamagePer);
    }

    /// <summary>
    /// The sum of damage-reduction-percent sources, returned raw like GetCardDamagePer.
    /// </summary>
    public int GetCardDefensePer() {
        return GetCampSkillRatioValue(BuffType.DefensePer) +
                GetEquipSuitAddition(BuffType.DefensePer) +
                GetSignetAddition(BuffType.DefensePer) +
                GetCardStarLangAddition(BuffType.DefensePer) +
                GetGuardianSkillRatioValue(BuffType.DefensePer);
    }

    /// <summary>
    /// Adds the table's level-dependent final damage from cardData.GetFinalDamage to the flat
    /// sources.
    /// </summary>
    public int GetFinalDamage(TeamType _type) {
        return GetEquipsAddition(BuffType.FinalDamage) +
                GetEquipSuitAddition(BuffType.FinalDamage) +
                GetBreakInfoAddition(BuffType.FinalDamage) +
                GetSignetAddition(BuffType.FinalDamage) +
                GetHallowAddition(_type, BuffType.FinalDamage) +
                cardData.GetFinalDamage(level);
    }

    /// <summary>
    /// The same structure as GetFinalDamage, using defence entries.
    /// </summary>
    public int GetFinalDefense(TeamType _type) {
        return GetEquipsAddition(BuffType.FinalDefense) +
                GetEquipSuitAddition(BuffType.FinalDefense) +
                GetBreakInfoAddition(BuffType.FinalDefense) +
                GetSignetAddition(BuffType.FinalDefense) +
                GetHallowAddition(_type, BuffType.FinalDefense) +
                cardData.GetFinalDefense(level);
    }

    /// <summary>
    /// Hallow bonuses apply only when the card is in the resolved team.
    /// </summary>
    public int GetHallowAddition(TeamType _teamType, BuffType _type) {
        if (!GetTeam(_teamType).IsExistTeamBySid(sId)) {
            return 0;
        }

        return PluginSingleton<HallowMgr>.Instance.GetSkillFixedValue(_type);
    }
    /// <summary>
    /// Returns 0 for every argument, so the hallow ratio terms in the percentage sums add nothing.
    /// </summary>
    public int GetHallowRatioValue(TeamType _teamType, BuffType _type) {
        return 0;
    }

    /// <summary>
    /// Sums each piece's flat value over GetEquipedList, which is either the preset list or the
    /// inventory equipment for sId.
    /// </summary>
    public int GetEquipsAddition(BuffType _type) {
        int addition = 0;

        List<EquipInfo> equippedList = GetEquipedList();
        EquipInfo tmpEquip;
        for (int i = 0; i < equippedList.Count; i++) {
            tmpEquip = equippedList[i];
            addition += tmpEquip.GetFixedAddition(_type);
        }

        return addition;
    }

    /// <summary>
    /// Returns 0 when no suit tier gives this BuffType.
    /// </summary>
    public int GetEquipSuitAddition(BuffType _type) {
        int addition = 0;
        AttrInfo answers = null;
        suitAdditionFixedDic.TryGetValue(_type, out answers);
        if (answers != null) {
            addition = answers.AttrValue;
        }
        return addition;
    }

    /// <summary>
    /// Only AddBuff records whose breakPro equals this BuffType's numeric value count. Several
    /// matching records add up.
    /// </summary>
    public int GetBreakInfoAddition(BuffType _type) {
        int addition = 0;

        CardBreakInfo info = null;

        foreach (var val in cardBreakInfos.Values) {
            info = val;

            if (info.breakType == BreakType.AddBuff && info.breakPro == (int)_type) {
                addition += info.proValue;
            }
        }

        return addition;
    }

    public int GetSignetAddition(BuffType _type) {
        return cardSignet.GetAddition(_type);
    }

    public int GetCardStarLangAddition(BuffType _type) {
        if (starLangInfo == null) {
            return 0;
        }

        return starLangInfo.GetFixedAddition(_type);
    }

    /// <summary>
    /// TryGetValue leaves 0 on a miss, so absent types contribute nothing.
    /// </summary>
    public int GetRuneAddition(BuffType _type) {
        int addition = 0;
        additionRuneFixedValue.TryGetValue(_type, out addition);
        return addition;
    }

    public int GetRuneBaseValue(BuffType _type) {
        int value = 0;
        baseRuneFixedValue.TryGetValue(_type, out value);
        return value;
    }

    /// <summary>
    /// Read from the cache built by RefreshPassive, so the value can be stale until that runs.
    /// </summary>
    public int GetSkillFixedValue(BuffType _type) {
        int value = 0;
        passiveFixedValueDic.TryGetValue(_type, out value);
        return value;
    }

    public int GetSkillRatioValue(BuffType _type) {
        int value = 0;
        passiveProportionDic.TryGetValue(_type, out value);
        return value;
    }

    //获得守护兽技能属性
    public int GetGuardianSkillFixedValue(BuffType _type) {
        if (eqipGuardian != null) {
            return eqipGuardian.GetFixedValue(_type);
        }
        return 0;
    }

    public int GetGuardianSkillRatioValue(BuffType _type) {
        if (eqipGuardian != null) {
            return eqipGuardian.GetRatioValue(_type);
        }
        return 0;
    }

    //获得攻城战技能属性
    public int GetCampSkillFixedValue(BuffType _type) {
        if (campSkillList != null) {
            return campSkillList[cardData.CampType].GetCampSkillFixedValue(_type);
        }
        return PluginSingleton<CardManualMgr>.Instance.campSkillList[cardData.CampType].GetCampSkillFixedValue(_type);
    }

    public int GetCampSkillRatioValue(BuffType _type) {
        if (campSkillList != null) {
            return campSkillList[cardData.CampType].GetCampSkillRatioValue(_type);
        }
        return PluginSingleton<CardManualMgr>.Instance.campSkillList[cardData.CampType].GetCampSkillRatioValue(_type);
    }

    /// <summary>
    /// Returns 0 before the first red stage. Otherwise the stage and level totals are rebuilt from
    /// tables on every call, keyed by the pre-awaken card id.
    /// </summary>
    public int GetRedHeroAddition(BuffType _type) {
        if (this.redStage == 0) {
            return 0;
        }
        int addition = 0;
        int refId = this.cardData.IsAwaken ? cardData.ConnectionID : cardData.ID;
        Dictionary<BuffType, AttrInfo> AttrValues = this.GetUpRedTotalAttr(refId, this.redStage, this.redLevel);
        AttrInfo answers = null;
        AttrValues.TryGetValue(_type, out answers);
        if (answers != null) {
            addition = answers.AttrValue;
        }
        return addition;
    }

    /// <summary>
    /// Every rune slot must be filled, and quality must be below the quality-up list length. For
    /// example, with 5 list entries a card at quality 5 is already at its maximum. Messages are
    /// shown only when pop is true.
    /// </summary>
    public bool IsCanQualityUp(bool pop = false) {
        foreach (var runeId in equipRuneId) {
            if (runeId == 0) {
                if (pop) {
                    GameMessage.ShowMessage("QualityUpLimit");
                }
                return false;
            }
        }

        if (quality >= cardData.QualityUpRuneList.Count) {
            if (pop) {
                GameMessage.ShowMessage("QualityUpMax");
            }
            return false;
        }

        return true;
    }
    /// <summary>
    /// Needs all runes filled, maximum quality, at least the configured level and exactly the
    /// configured star.
    /// </summary>
    public bool IsCanRedUp() {
        foreach (var runeId in this.equipRuneId) {
            if (runeId == 0) {
                return false;
            }
        }
        if ((this.quality >= this.cardData.QualityUpRuneList.Count) && this.level >= PluginSingleton<GeneralDefine>.Instance.RedUpLimitLevel && this.starLevel == PluginSingleton<GeneralDefine>.Instance.RedUpLimitStar) {
            return true;
        } else {
            return false;
        }
    }

    /// <summary>
    /// Maximum means both stage and level equal their configured caps at the same time.
    /// </summary>
    public bool IsRedUpMax() {
        return this.redStage == PluginSingleton<GeneralDefine>.Instance.MaxRedStage && this.redLevel == PluginSingleton<GeneralDefine>.Instance.MaxRedLevel;
    }

    /// <summary>
    /// Checks every cost of the next red upgrade, or of all remaining levels when the one-key
    /// option is saved. Items compare against the inventory. Card costs accept duplicates of the
    /// required card that PredicateCard does not protect, plus universal items of that card's
    /// starting star. Gold goes through CheckItemCount, and only that check passes _pop. Other
    /// prize types are not checked.
    /// </summary>
    public bool IsCanRedUpGrade(bool _pop = false) {
        if (this.redStage == 0) {
            return false;
        }
        if (this.IsRedUpMax()) {
            return false;
        }
        int count = 0;
        List<RewardStruct> list = this.GetRedUpRewardList(LocalSave.GetBool("RedUp_OneKey"));
        for (int i = 0; i < list.Count; i++) {
            switch (list[i].ItemType) {
                case PrizeType.Item:
                    count = ItemMgr.Instance.GetItemCount(list[i].ItemID);
                    count = ItemMgr.Instance.GetItemCount(list[i].ItemID);
                    if (count < list[i].count) {
                        return false;
                    }
                    break;
                case PrizeType.Card:
                    List<CardInfo> cardInfoList = CardListMgr.Instance.GetRefIDList(list[i].ItemID);
                    cardInfoList.RemoveAll(PredicateCard);
                    int universalCount = ItemMgr.Instance.GetUniversalCount(RefCard.GetCardData(list[i].ItemID).StarLevel[0]);
                    if (cardInfoList.Count + universalCount < list[i].count) {
                        return false;
                    }
                    break;
                case PrizeType.Gold:
                    if (!ItemMgr.CheckItemCount(PrizeType.Gold, list[i].count, list[i].UniformID, _pop)) {
                        return false;
                    }
                    break;
            }
        }
        return true;
    }

    /// <summary>
    /// Reads the cost row for the current stage, whose id is pre-awaken id × 100 + redStage, so
    /// that row must exist. One-key sums levels from redLevel up to the end of CostItemList,
    /// otherwise only the next level. For example, redLevel 2 with 5 levels sums levels 2, 3 and 4.
    /// The loop also stops at the attribute list length.
    /// </summary>
    public List<RewardStruct> GetRedUpRewardList(bool _isOnekey) {
        Dictionary<int, RewardStruct> dic = new Dictionary<int, RewardStruct>();
        int refId = this.cardData.IsAwaken ? cardData.ConnectionID : cardData.ID;
        RefRedUpGrade refUpGrade = RefRedUpGrade.GetRef(refId * 100 + this.redStage);

        int level = this.redLevel;
        while (level < (_isOnekey ? refUpGrade.CostItemList.Count : this.redLevel + 1)) {
            if (level == refUpGrade.AttributeTypeList.Count) {
                break;
            }
            for (int j = 0; j < refUpGrade.CostItemList[level].Count; j++) {
                RefUniformItem refItem = RefUniformItem.GetRef(refUpGrade.CostItemList[level][j]);
                RewardStruct reward = new RewardStruct(refItem, refUpGrade.CostItemCountList[level][j]);
                // Costs with the same uniform id are merged by adding to the first reward object's
                // count.
                if (!dic.ContainsKey(reward.UniformID)) {
                    dic.Add(reward.UniformID, reward);
                }
                else {
                    dic[reward.UniformID].count += reward.count;
                }
            }
            level++;
        }
        return new List<RewardStruct>(dic.Values);
    }

    /// <summary>
    /// The top star is the second StarLevel entry, or 1 when the table lists fewer. Gold and items
    /// are checked before cards, so only the first shortfall is reported when pop is true.
    /// </summary>
    public bool IsCanStarUp(bool pop = false) {
        int maxStar = (cardData.StarLevel.Count < 2) ? 1 : cardData.StarLevel[1];
        if (starLevel >= maxStar) {
            if (pop) {
                GameMessage.ShowMessage("$Win_CardDetail_MaxStar");
            }
            return false;
        }

        RefStarLvlUpInfo info = RefStarLvlUpInfo.GetUpgradeInfo(cardData.StarLevel[0], starLevel);
        if (!ItemMgr.CheckItemCount(PrizeType.Gold, info.GoldExpense, 0, pop, cardData.StarLevel[0])) {
            return false;
        }

        int num;
        RefItem refItem;
        for (int i = 0; i < info.UseItemList.Count; ++i) {
            refItem = RefItem.GetRefItem(info.UseItemList[i]);
            if (!ItemMgr.CheckItemCount(PrizeType.Item, info.ItemCountList[i], refItem.ID, pop)) {
                return false;
            }
        }

        // This card is removed from its own duplicate list before protected cards are dropped, so
        // it cannot count as its own material.
        List<CardInfo> list = CardListMgr.Instance.GetRefIDList(cardData.ID);
        list.Remove(this);
        list.RemoveAll(PredicateCard);
        num = ItemMgr.Instance.GetUniversalCount(cardData.StarLevel[0]);
        if (list.Count + num < info.CardExpense) {
            if (pop) {
                WinMsg.SendMsg(WinMsgType.PopupItemProduce, PrizeType.Card, cardData.ID);
            }
            return false;
        }

        return true;
    }

    public bool IsCanEquipRune() {
        return ItemMgr.Instance.HasRuneToHero(this);
    }

    public bool IsCanStarLangeUp() {
        if (this.starLangInfo != null) {
            return this.starLangInfo.CheckCanUpgradeOrLighten();
        }
        return false;
    }

    /// <summary>
    /// Returns the first passive slot that is unlocked by quality, exists in the table, has a limit
    /// below the card level, and whose gold and skill-point costs are affordable. Returns -1 when
    /// no slot qualifies. For example, slot 1 at base level 5 has limit 25 and qualifies at card
    /// level 30.
    /// </summary>
    public int SkillCanUpIndex() {
        int count = GetPassiveSkillCount();

        for (int i = 0; i < 4; i++) {
            if (i + 1 > cardData.PassiveSkillID.Count) {
                break;
            }
            RefSkillInfo skillInfo = RefSkillInfo.GetRefSkillInfo(cardData.PassiveSkillID[i]);

            if (skillInfo == null) {
                continue;
            }

            // count is the number of slots quality unlocks, so slot i needs count of at least i +
            // 1.
            if (count < i + 1) {
                continue;
            }

            int limitLevel = GetSkillLimitLevel(i);
            if (limitLevel < level
                && ItemMgr.CheckItemCount(PrizeType.Gold, skillInfo.GetUpgradeCost(limitLevel), 0)
                && PluginSingleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.SkillPoint, PluginSingleton<GeneralDefine>.Instance.UpgradeSkillSPCost)) {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Writes the base level. Passive caches stay as they were until RefreshPassive runs.
    /// </summary>
    public void SetSkillRealLevel(int _idx, int _value) {
        skillLevel[_idx] = _value;
    }

    /// <summary>
    /// Maps slot 0 to 3 onto the matching AddPassive break type and sums those records. Any other
    /// index keeps BreakType.None and sums records of that type instead.
    /// </summary>
    public int GetBreakSkillAddition(int _idx) {
        int addition = 0;
        BreakType bType = BreakType.None;

        CardBreakInfo info = null;

        switch (_idx) {
            case 0:
                bType = BreakType.AddPassive1;
                break;
            case 1:
                bType = BreakType.AddPassive2;
                break;
            case 2:
                bType = BreakType.AddPassive3;
                break;
            case 3:
                bType = BreakType.AddPassive4;
                break;
        }

        foreach (var val in cardBreakInfos.Values) {
            info = val;

            if (info.breakType == bType) {
                addition += info.proValue;
            }
        }

        return addition;
    }

    public int GetBaseSkillLevel(int _idx) {
        return skillLevel[_idx];
    }

    //强化(升级+突破)后技能等级
    public int GetSkillRealLevel(int _idx) {
        // Base level plus break bonus. GetCardPower uses this value for passive skills.
        return GetBaseSkillLevel(_idx) + GetBreakSkillAddition(_idx);
    }

    /// <summary>
    /// The base level offset by the slot's entry in skillStartLevel, so _index must be 0 to 3.
    /// </summary>
    public int GetSkillLimitLevel(int _index) {
        return skillLevel[_index] + skillStartLevel[_index];
    }

    /// <summary>
    /// 升级显示选择界面时需要排除突破新增被动技能
    /// </summary>
    public List<CardBreakInfo> GetBreakInfoNewSkills() {
        // Only NewSkill records with a resolved skill are returned. GetCardPower relies on
        // refSkill being non-null for these.
        List<CardBreakInfo> list = new List<CardBreakInfo>();

        CardBreakInfo info = null;

        foreach (var val in cardBreakInfos.Values) {
            info = val;

            if (info.breakType == BreakType.NewSkill && info.refSkill != null) {
                list.Add(info);
            }
        }
        return list;
    }

    /// <summary>
    /// PassiveSkillNum is indexed by quality. A quality at or beyond its length unlocks all 4
    /// slots.
    /// </summary>
    public int GetPassiveSkillCount() {
        if (quality >= PluginSingleton<GeneralDefine>.Instance.PassiveSkillNum.Length) {
            return 4;
        }
        return PluginSingleton<GeneralDefine>.Instance.PassiveSkillNum[quality];
    }

    public bool IsCanWearEquipment() {
        return level >= PluginSingleton<GeneralDefine>.Instance.CardEquipLvLimit;
    }

    /// <summary>
    /// Also shown when the card still wears equipment, even below the level required to equip.
    /// </summary>
    public bool IsShowInEquipWnd() {
        List<EquipInfo> heroEquips = PluginSingleton<ItemMgr>.Instance.GetHeroEquip(this.sId);
        return (this.IsCanWearEquipment() || heroEquips.Count > 0);
    }

    /// <summary>
    /// Returns the stored list itself, not a copy, when preset equipment exists.
    /// </summary>
    public List<EquipInfo> GetEquipedList() {
        if (extraCardEquip.Count > 0) {
            return extraCardEquip;
        }
        return PluginSingleton<ItemMgr>.Instance.GetHeroEquip(sId);
    }

    /// <summary>
    /// Only awakened cards have extra leader skills. Levels 1 to leaderSkillLv are scanned, and
    /// every non-zero ExtraSkill is collected in level order.
    /// </summary>
    public List<int> GetLeaderExtraSkill() {
        List<int> list = new List<int>();
        if (!this.cardData.IsAwaken)
            return list;
        for (int i = 1; i <= leaderSkillLv; i++) {
            RefBreakSkill breakSkill = RefBreakSkill.GetBreakSkill(cardData.LeaderSkillID, i);
            if (breakSkill == null) {
                continue;
            }
            if (breakSkill.ExtraSkill != 0) {
                list.Add(breakSkill.ExtraSkill);
            }
        }

        return list;
    }

    /// <summary>
    /// The same scan as GetLeaderExtraSkill, over the active skill's break levels.
    /// </summary>
    public List<int> GetActiveExtraSkill() {
        List<int> list = new List<int>();
        if (!this.cardData.IsAwaken)
            return list;

        for (int i = 1; i <= activeSkillLv; i++) {
            RefBreakSkill breakSkill = RefBreakSkill.GetBreakSkill(cardData.ActiveSkillID, i);
            if (breakSkill == null) {
                continue;
            }
            if (breakSkill.ExtraSkill != 0) {
                list.Add(breakSkill.ExtraSkill);
            }
        }

        return list;
    }

    public List<int> GetHallowExtraSkill() {
        return PluginSingleton<HallowMgr>.Instance.skillIds;
    }
    public List<int> GetHallowExtraSkillLevel() {
        return PluginSingleton<HallowMgr>.Instance.skillLevels;
    }


    /// <summary>
    /// Returns the id of the last worn piece that either has this id or is a red piece connected to
    /// it, or 0 when none matches.
    /// </summary>
    public int GetWearedSuitEquipId(int partEquipId) {
        int suitEquipId = 0;
        List<EquipInfo> list = GetEquipedList();
        foreach (var temp in list) {
            //非红装
            if (temp.refEquip.EquipId == partEquipId) {
                suitEquipId = temp.refEquip.EquipId;
            }
            //红装
            if (temp.refEquip.Quality == CardQuality_Type.Quality_Red && temp.refEquip.ConnectionID == partEquipId) {
                suitEquipId = temp.refEquip.EquipId;
            }
        }
        return suitEquipId;
    }

    /// <summary>
    /// Uses the EquipedCount of the first tier in the suit's list. An empty list gives a threshold
    /// of 0 and so returns true.
    /// </summary>
    public bool IsEnoughSuit(int _suidId) {
        int suitEquipCount = 0;
        List<RefSuitAttribute> list = RefSuitAttribute.GetSuitAttrList(_suidId);
        foreach (var item in list) {
            suitEquipCount = item.EquipedCount;
            break;
        }

        return GetSuitEquipedCount(_suidId) >= suitEquipCount;
    }

    /// <summary>
    /// Counts distinct parts. A red piece counts under its ConnectionID, so a normal part and its
    /// red version count once. For example, part A plus a red piece connected to A gives 1.
    /// </summary>
    public int GetSuitEquipedCount(int suitId) {
        if (!suitEquips.ContainsKey(suitId)) {
            return 0;
        }
        var list = suitEquips[suitId];
        var realList = new List<int>();
        for (int i = 0; i < list.Count; i++) {
            var refInfo = RefEquipInfo.GetRefEquip(list[i]);
            int id = refInfo.EquipId;
            if (refInfo.Quality == CardQuality_Type.Quality_Red) {
                id = refInfo.ConnectionID;
            }
            if (!realList.Contains(id)) {
                realList.Add(id);
            }
        }
        return realList.Count;
    }
    /// <summary>
    /// Counts distinct connected parts among red pieces only. RefreshSuitAttrs uses this count for
    /// the extra attribute tiers.
    /// </summary>
    public int GetSuitPartCount_Red(int suitId) {
        if (!suitEquips.ContainsKey(suitId)) {
            return 0;
        }
        var realList = new List<int>();
        var list = suitEquips[suitId];
        for (int i = 0; i < list.Count; i++) {
            var refInfo = RefEquipInfo.GetRefEquip(list[i]);
            if (refInfo.Quality != CardQuality_Type.Quality_Red) {
                continue;
            }
            if (!realList.Contains(refInfo.ConnectionID)) {
                realList.Add(refInfo.ConnectionID);
            }
        }
        return realList.Count;
    }

    /// <summary>
    /// Power is a weighted sum of every final stat using GeneralDefine factors. Attack speed, leech
    /// and break percentage bonuses are also scaled by level. A score for each known skill at its
    /// level is then added, and the total is rounded to the nearest integer.
    /// </summary>
    public int GetCardPower(TeamType _type) {
        float power = 0.0f;
        power += PluginSingleton<GeneralDefine>.Instance.AtkPowerFactor * GetCardAtk(_type);
        power += PluginSingleton<GeneralDefine>.Instance.DefPowerFactor * GetCardDef(_type);
        power += PluginSingleton<GeneralDefine>.Instance.HpPowerFactor * GetCardHp(_type);
        power += PluginSingleton<GeneralDefine>.Instance.DodgePowerFactor * GetCardDodgeLevel(_type);
        power += PluginSingleton<GeneralDefine>.Instance.HitPowerFactor * GetCardHitLevel(_type);
        power += PluginSingleton<GeneralDefine>.Instance.CritPowerFactor * GetCardCritLevel(_type);
        power += PluginSingleton<GeneralDefine>.Instance.TenacityPowerFactor * GetCardTenacityLevel(_type);
        power += PluginSingleton<GeneralDefine>.Instance.ParryPowerFactor * GetCardParryLevel(_type);
        power += PluginSingleton<GeneralDefine>.Instance.BreakParryPowerFactor * GetCardPenetrateLevel(_type);
        power += PluginSingleton<GeneralDefine>.Instance.FinalDamageFactor * GetFinalDamage(_type);
        power += PluginSingleton<GeneralDefine>.Instance.FinalDefenseFactor * GetFinalDefense(_type);
        power += PluginSingleton<GeneralDefine>.Instance.AttackSpeedFactor * (GetTotalAtkSpeed() + GetSkillRatioValue(BuffType.AtkSpeed)) * level;
        power += PluginSingleton<GeneralDefine>.Instance.HealthLeechPercentFactor * (GetTotalHpLeech() + GetSkillRatioValue(BuffType.HpLeech)) * level;

        //百分比属性
        power += PowerPerScore(GetTotalCritDamage(), PluginSingleton<GeneralDefine>.Instance.CritDamageFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.HealAddition), PluginSingleton<GeneralDefine>.Instance.HealAdditionFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.HealedAddition), PluginSingleton<GeneralDefine>.Instance.HealedAdditionFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.CritDamageDefense), PluginSingleton<GeneralDefine>.Instance.CritDamageDefenseFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.LongDmgPer), PluginSingleton<GeneralDefine>.Instance.LongDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.LongDefPer), PluginSingleton<GeneralDefine>.Instance.LongDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.ShortDmgPer), PluginSingleton<GeneralDefine>.Instance.ShortDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.ShortDefPer), PluginSingleton<GeneralDefine>.Instance.ShortDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.MaleDmgPer), PluginSingleton<GeneralDefine>.Instance.MaleDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.MaleDefPer), PluginSingleton<GeneralDefine>.Instance.MaleDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.FemaleDmgPer), PluginSingleton<GeneralDefine>.Instance.FemaleDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.FemaleDefPer), PluginSingleton<GeneralDefine>.Instance.FemaleDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.SupportDmgPer), PluginSingleton<GeneralDefine>.Instance.SupportDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.SupportDefPer), PluginSingleton<GeneralDefine>.Instance.SupportDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.AtkDmgPer), PluginSingleton<GeneralDefine>.Instance.AtkDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.AtkDefPer), PluginSingleton<GeneralDefine>.Instance.AtkDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.DefDmgPer), PluginSingleton<GeneralDefine>.Instance.DefDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.DefDefPer), PluginSingleton<GeneralDefine>.Instance.DefDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.ActiveSkillDmgPer), PluginSingleton<GeneralDefine>.Instance.ActiveSkillDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.ActiveSkillDefPer), PluginSingleton<GeneralDefine>.Instance.ActiveSkillDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.NormalSkillDmgPer), PluginSingleton<GeneralDefine>.Instance.NormalSkillDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.NormalSkillDefPer), PluginSingleton<GeneralDefine>.Instance.NormalSkillDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.EasternDmgPer), PluginSingleton<GeneralDefine>.Instance.EasternDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.EasternDefPer), PluginSingleton<GeneralDefine>.Instance.EasternDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.WesternDmgPer), PluginSingleton<GeneralDefine>.Instance.WesternDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.WesternDefPer), PluginSingleton<GeneralDefine>.Instance.WesternDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.KingdomsDmgPer), PluginSingleton<GeneralDefine>.Instance.KingdomsDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.KingdomsDefPer), PluginSingleton<GeneralDefine>.Instance.KingdomsDefPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.BlizzardDmgPer), PluginSingleton<GeneralDefine>.Instance.BlizzardDmgPerFactor);
        power += PowerPerScore(GetBreakInfoAddition(BuffType.BlizzardDefPer), PluginSingleton<GeneralDefine>.Instance.BlizzardDefPerFactor);

        // skillIds and skillLevels are parallel lists, so every Add to one must be matched by an
        // Add to the other.
        List<int> skillIds = new List<int>();
        List<int> skillLevels = new List<int>();

        skillIds.AddRange(GetActiveExtraSkill());
        skillIds.AddRange(GetLeaderExtraSkill());
        skillIds.AddRange(GetHallowExtraSkill());

        //这三个额外技能等级默认为1//原因:拿不到数值
        for (int i = 0; i < skillIds.Count; i++) {
            skillLevels.Add(1);
        }

        // New-skill break records add their skill at proValue as its level.
        List<CardBreakInfo> breakSkillInfos = GetBreakInfoNewSkills();

        CardBreakInfo info;

        for (int i = 0; i < breakSkillInfos.Count; i++) {
            info = breakSkillInfos[i];
            if (info == null) {
                continue;
            }

            skillIds.Add(info.refSkill.SkillId);
            skillLevels.Add(info.proValue);
        }

        // Passive skills use their real level, base plus break bonus, for slots unlocked by
        // quality and present in the table.
        int count = GetPassiveSkillCount();
        count = Mathf.Min(count, cardData.PassiveSkillID.Count, GetPassiveSkillCount());

        for (int i = 0; i < count; i++) {
            RefSkillInfo passiveSkill = RefSkillInfo.GetRefSkillInfo(cardData.PassiveSkillID[i]);

            if (passiveSkill != null) {
                skillIds.Add(passiveSkill.SkillId);
                skillLevels.Add(GetSkillRealLevel(i));
            }
        }

        // The active skill is scored at its own level.
        skillIds.Add(cardData.ActiveSkillID);
        skillLevels.Add(activeSkillLv);

        for (int i = 0; i < skillIds.Count; i++) {
            int skillId = skillIds[i];
            int level = skillLevels[i];
            RefSkillInfo skillInfo = RefSkillInfo.GetRefSkillInfo(skillId);

            if (skillInfo == null) {
                continue;
            }

            power += skillInfo.GetPowerScore(level);
        }

        return Mathf.RoundToInt(power);
    }

    /// <summary>
    /// For example, a value of 300 with factor 0.01 at level 50 scores 150.
    /// </summary>
    public float PowerPerScore(float per, float factor) {
        return per * factor * level;
    }

    /// <summary>
    /// The table's total experience to reach the current level, plus experience gained within it.
    /// </summary>
    public int GetTotalExp() {
        return RefCardExp.GetTotalExp(level) + exp;
    }
    /// <summary>
    /// Experience gained by consuming this card: the table value plus total experience times the
    /// configured factor, truncated by the int cast.
    /// </summary>
    public int GetSpendExp() {
        return (int)(cardData.CardExp + GetTotalExp() * PluginSingleton<GeneralDefine>.Instance.EatCardExpFactor);
    }

    /// <summary>
    /// Builds a string key compared as text. The team index comes first with lower values first.
    /// Then higher quality, star, level and ID sort first, because each is subtracted from
    /// int.MaxValue. For example, quality 5 gives 2147483642 and quality 3 gives 2147483644, so
    /// quality 5 sorts first.
    /// </summary>
    public string SortCardName() {
        string strName = CardTeamMgr.GetCardIndex(sId).ToString("D4")
                       + (int.MaxValue - quality).ToString("D2")
                       + (int.MaxValue - starLevel).ToString("D2")
                       + (int.MaxValue - level).ToString("D4")
                       + (int.MaxValue - cardData.ID).ToString("D8");
        return strName;
    }
    /// <summary>
    /// The inverted team index puts higher indexes first. Quality and star follow in ascending
    /// order, zero-padded to four digits, and then higher level sorts first.
    /// </summary>
    public string GetSpendSortName() {
        string strName;
        int cardIndex = int.MaxValue - CardTeamMgr.GetCardIndex(sId);
        strName = cardIndex.ToString("D4")
                  + quality.ToString("D4")
                  + starLevel.ToString("D4")
                  + (int.MaxValue - level).ToString("D15");
        return strName;
    }
    /// <summary>
    /// 检测经验是否升级满了
    /// </summary>
    public bool CheckUpgradeMax() {
        // True once total experience reaches one below the total needed for the level after the
        // player's team level.
        return (GetTotalExp() >= (RefCardExp.GetTotalExp(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.teamLevel + 1) - 1));
    }

    /// <summary>
    /// Follows the same quality-up walk as RefreshRune, then adds the non-zero equipped runes. Ids
    /// may repeat.
    /// </summary>
    public List<int> GetRuneCost() {
        List<int> rets = new List<int>();
        int runeCount = Mathf.Min(cardData.QualityUpRuneList.Count + 1, quality);
        for (int qualityIndex = 1; qualityIndex < runeCount; qualityIndex++) {
            int qualityUpRuneId = cardData.QualityUpRuneList[qualityIndex - 1];
            RefCardRune refCardRune = RefCardRune.GetRef(qualityUpRuneId);
            if (refCardRune == null) {
                continue;
            }
            rets.AddRange(refCardRune.RuneList);
        }
        for (int i = 0; i < equipRuneId.Count; i++) {
            if (equipRuneId[i] == 0) {
                continue;
            }
            rets.Add(equipRuneId[i]);
        }
        return rets;
    }

    /// <summary>
    /// Sums every item count listed for each star step from the starting star up to the current
    /// star. Awakened cards add the pre-awaken card's awaken stone count and, from the break-skill
    /// levels below the current leader and active levels, the costs whose item id equals 100.
    /// </summary>
    public int GetEvolveStoneCost() {
        int count = 0;
        for (int i = cardData.StarLevel[0]; i < starLevel; i++) {
            for (int j = 0; j < RefStarLvlUpInfo.GetUpgradeInfo(cardData.StarLevel[0], i).UseItemList.Count; j++) {
                count += RefStarLvlUpInfo.GetUpgradeInfo(cardData.StarLevel[0], i).ItemCountList[j];
            }
        }

        if (cardData.IsAwaken) {
            RefCard refCard = RefCard.GetCardData(cardData.ConnectionID);
            if (refCard == null) {
                return count;
            }
            RefQualityUpInfo info = RefQualityUpInfo.GetQualityUpInfo(refCard.AwakenID);
            if (info != null) {
                count += info.EvolutionStoneCount;
            }
        }

        // 已经升级额外的消耗
        if (cardData.IsAwaken) {
            // Levels start at 1 and stop below the current level, so only upgrades already taken
            // are counted. Each level must have a break-skill row.
            for (int i = 1; i < leaderSkillLv; i++) {
                RefBreakSkill breakInfo = RefBreakSkill.GetBreakSkill(cardData.LeaderSkillID, i);

                for (int j = 0; j < breakInfo.CostItemList.Count; j++) {
                    RefUniformItem refU = RefUniformItem.GetRef(breakInfo.CostItemList[j]);
                    if (refU.ItemType == PrizeType.Item && refU.ItemID == 100) {
                        count += breakInfo.CostCountList[j];
                    }
                }
            }

            for (int i = 1; i < activeSkillLv; i++) {
                RefBreakSkill breakInfo = RefBreakSkill.GetBreakSkill(cardData.ActiveSkillID, i);

                for (int j = 0; j < breakInfo.CostItemList.Count; j++) {
                    RefUniformItem refU = RefUniformItem.GetRef(breakInfo.CostItemList[j]);
                    if (refU.ItemType == PrizeType.Item && refU.ItemID == 100) {
                        count += breakInfo.CostCountList[j];
                    }
                }
            }
        }

        return count;
    }

    /// <summary>
    /// The same walk over leader and active break-skill levels as GetEvolveStoneCost, counting
    /// costs whose item id equals 91. Unawakened cards return 0.
    /// </summary>
    public int GetBeanCost() {
        int count = 0;
        if (cardData.IsAwaken) {
            for (int i = 1; i < leaderSkillLv; i++) {
                RefBreakSkill breakInfo = RefBreakSkill.GetBreakSkill(cardData.LeaderSkillID, i);

                for (int j = 0; j < breakInfo.CostItemList.Count; j++) {
                    RefUniformItem refU = RefUniformItem.GetRef(breakInfo.CostItemList[j]);
                    if (refU.ItemType == PrizeType.Item && refU.ItemID == 91) {
                        count += breakInfo.CostCountList[j];
                    }
                }
            }

            for (int i = 1; i < activeSkillLv; i++) {
                RefBreakSkill breakInfo = RefBreakSkill.GetBreakSkill(cardData.ActiveSkillID, i);

                for (int j = 0; j < breakInfo.CostItemList.Count; j++) {
                    RefUniformItem refU = RefUniformItem.GetRef(breakInfo.CostItemList[j]);
                    if (refU.ItemType == PrizeType.Item && refU.ItemID == 91) {
                        count += breakInfo.CostCountList[j];
                    }
                }
            }
        }
        return count;
    }

    /// <summary>
    /// Walks the extra attributes in table order until one needs a higher lighten level than
    /// reached. For each one passed, it adds the count of the first entry GetCostItemList returns
    /// for the predicate. Needs starLangInfo to be set.
    /// </summary>
    public int GetLightenCostMythScrolls() {
        int costCount = 0;
        int mythScrollId = RefFactor.GetRefFactor("MythScrollId").Value;
        List<RefStarLangExtraAttr> extraSkills = RefStarLangExtraAttr.GetAllExtraAttr(this.cardData);
        for (int i = 0; i < extraSkills.Count; i++) {
            RefStarLangExtraAttr extraSkill = extraSkills[i];
            if (extraSkill.LightenLevel > starLangInfo.lightenLevel) {
                break;
            }
            List<RewardStruct> costItems = extraSkill.GetCostItemList(item => item.ItemID != mythScrollId);
            if (costItems.Count > 0) {
                costCount += costItems[0].count;
            }
        }
        return costCount;
    }

    /// <summary>
    /// Each break id maps to condition row ConnectionID × 100 + bid. Missing rows are skipped, and
    /// costs with the same uniform id are merged by adding counts.
    /// </summary>
    public List<RewardStruct> GetAllBreakCostItems() {
        Dictionary<int, RewardStruct> dic = new Dictionary<int, RewardStruct>();
        foreach (int bid in this.cardBreakInfos.Keys) {
            int id = this.cardData.ConnectionID * 100 + bid;
            RefCardBreakCondition cond = RefCardBreakCondition.GetRef(id);
            if (cond == null) {
                continue;
            }
            List<RewardStruct> items = cond.GetBreakCostItems();
            for (int i = 0; i < items.Count; i++) {
                RewardStruct reward = items[i];
                if (!dic.ContainsKey(reward.UniformID)) {
                    dic.Add(reward.UniformID, reward);
                }
                else {
                    dic[reward.UniformID].count += reward.count;
                }
            }
        }
        return new List<RewardStruct>(dic.Values);
    }

    /// <summary>
    /// Totals the merged break costs of one prize type.
    /// </summary>
    public int GetBreakInfoCost(PrizeType _itemType) {
        int count = 0;
        List<RewardStruct> items = this.GetAllBreakCostItems();
        for (int i = 0; i < items.Count; i++) {
            RewardStruct reward = items[i];
            if (reward.ItemType == _itemType) {
                count += reward.count;
            }
        }
        return count;
    }

    /// <summary>
    /// Sums the gold for every upgrade taken in each existing slot. For example, base level 4 adds
    /// the costs at levels 1, 2 and 3.
    /// </summary>
    public int GetTotalUpgradeSkillCostGold() {
        int value = 0;

        for (int i = 0; i < passiveCount; i++) {
            if (i >= cardData.PassiveSkillID.Count) {
                break;
            }
            int skillId = cardData.PassiveSkillID[i];

            RefSkillInfo info = RefSkillInfo.GetRefSkillInfo(skillId);

            if (info == null) {
                continue;
            }

            for (int j = 1; j < skillLevel[i]; j++) {
                value += info.GetUpgradeCost(j);
            }
        }

        return value;
    }

    public static int CompareCard(CardInfo c1, CardInfo c2) {
        return string.Compare(c1.SortCardName(), c2.SortCardName());
    }

    /// <summary>
    /// Sorts by stored power, highest first.
    /// </summary>
    public static int ComparePower(CardInfo c1, CardInfo c2) {
        return c2.power.CompareTo(c1.power);
    }

    public static int CompareSpendCard(CardInfo c1, CardInfo c2) {
        return string.Compare(c1.GetSpendSortName(), c2.GetSpendSortName());
    }

    /// <summary>
    /// Sorts ascending by star, then by computed power, then by table ID.
    /// </summary>
    public static int Sort_Recyle_Sell(CardInfo c1, CardInfo c2) {
        int _sort = c1.starLevel.CompareTo(c2.starLevel);
        if (_sort == 0) {
            _sort = c1.GetCardPower(TeamType.Normal).CompareTo(c2.GetCardPower(TeamType.Normal));
            if (_sort == 0) {
                _sort = c1.cardData.ID.CompareTo(c2.cardData.ID);
            }
        }
        return _sort;
    }

    public static int balanceCompare(CardInfo c1, CardInfo c2) {
        return c2.power.CompareTo(c1.power);
    }

    /// <summary>
    /// Sorts ascending by quality, star, computed power and table ID, in that order.
    /// </summary>
    public static int SordCard_Recyle_Melt(CardInfo x, CardInfo y) {
        int _sort = x.quality.CompareTo(y.quality);
        if (_sort == 0) {
            _sort = x.starLevel.CompareTo(y.starLevel);
            if (_sort == 0) {
                _sort = x.GetCardPower(TeamType.Normal).CompareTo(y.GetCardPower(TeamType.Normal));
                if (_sort == 0) {
                    _sort = x.cardData.ID.CompareTo(y.cardData.ID);
                }
            }
        }
        return _sort;
    }

    /// <summary>
    /// True for cards that are in a team, guild defence, mercenaries, guild war or ladder teams, or
    /// that have any level, quality or star growth. Such cards are kept out of material lists.
    /// </summary>
    public static bool PredicateConsume(CardInfo _card) {
        return CardTeamMgr.Instance.IsExistTeamBySid(_card.sId)
            || GuildTDMgr.Instance.IsExistTDDefenceTeamBySid(_card.sId)
            || GuildMercenaryMgr.Instance.GetMercenaryCardInfo(_card.sId) != null
            || GuildWarMgr.Instance.IsExistCardInGuildWar(_card.sId)
            || LadderArenaMgr.Instance.IsExistTeamBySid(_card.sId)
            || _card.level > 1
            || _card.quality > 1
            || _card.starLevel > _card.cardData.StarLevel[0];
    }

    /// <summary>
    /// Adds two more cases to PredicateConsume: the player's initial card and cards holding runes.
    /// IsCanStarUp and IsCanRedUpGrade use it to drop cards from material counts.
    /// </summary>
    public static bool PredicateCard(CardInfo _card) {
        return (_card.sId == PlayerInforMgr.Instance.playerInfo.initCardSid)
            || CardTeamMgr.Instance.IsExistTeamBySid(_card.sId)
            || GuildTDMgr.Instance.IsExistTDDefenceTeamBySid(_card.sId)
            || GuildMercenaryMgr.Instance.GetMercenaryCardInfo(_card.sId) != null
            || GuildWarMgr.Instance.IsExistCardInGuildWar(_card.sId)
            || LadderArenaMgr.Instance.IsExistTeamBySid(_card.sId)
            || _card.level > 1
            || _card.quality > 1
            || _card.starLevel > _card.cardData.StarLevel[0]
            || _card.HasRune();
    }

    /// <summary>
    /// Also true when the table lists no second star entry or one below 6.
    /// </summary>
    public static bool PredicateCard_Melt(CardInfo _card) {
        // 五星以上的不自动出现在进化材料列表里
        return PredicateConsume(_card) || _card.cardData.StarLevel.Count < 2 || _card.cardData.StarLevel[1] < 6;
    }

    /// <summary>
    /// True for cards in the normal, arena or honour-defence team, or for cards with no growth at
    /// all.
    /// </summary>
    public static bool PredicateCard_Recast(CardInfo _card) {
        return (CardTeamMgr.Instance.normalTeam.IsExistTeamBySid(_card.sId))
            || (CardTeamMgr.Instance.arenaTeam.IsExistTeamBySid(_card.sId))
            || (CardTeamMgr.Instance.honorDefenseTeam.IsExistTeamBySid(_card.sId))
            || !(_card.level > 1 || _card.quality > 1 || _card.starLevel > _card.cardData.StarLevel[0]);
    }

    /// <summary>
    /// Like the melt predicate, except the star test is reversed: true when the second star entry
    /// is 6 or more.
    /// </summary>
    public static bool PredicateCard_Sell(CardInfo _card) {
        return PredicateConsume(_card) || _card.cardData.StarLevel.Count < 2 || !(_card.cardData.StarLevel[1] < 6);
    }


    /// <summary>
    /// An assigned team field wins over the TeamType. Types without a case fall back to the normal
    /// team, and tower and ladder types read fixed list positions 0 to 2.
    /// </summary>
    public CardTeamData GetTeam(TeamType _type) {
        if (team != null) {
            return team;
        }
        switch (_type) {
            case TeamType.Normal:
            default:
                return CardTeamMgr.Instance.normalTeam;
            case TeamType.Arena:
                return CardTeamMgr.Instance.arenaTeam;
            case TeamType.EndLess:
                return CardTeamMgr.Instance.endlessTeam;
            case TeamType.Guild:
                return CardTeamMgr.Instance.guildTeam;
            case TeamType.GloryAttack:
                return CardTeamMgr.Instance.honorAttackTeam;
            case TeamType.GloryDefense:
                return CardTeamMgr.Instance.honorDefenseTeam;
            case TeamType.TDTower_1:
                return GuildTDMgr.Instance.teamDatas_Temp[0];
            case TeamType.TDTower_2:
                return GuildTDMgr.Instance.teamDatas_Temp[1];
            case TeamType.TDTower_3:
                return GuildTDMgr.Instance.teamDatas_Temp[2];
            case TeamType.Ladder_1:
                return LadderArenaMgr.Instance.ladderTeamList[0];
            case TeamType.Ladder_2:
                return LadderArenaMgr.Instance.ladderTeamList[1];
            case TeamType.Ladder_3:
                return LadderArenaMgr.Instance.ladderTeamList[2];
            case TeamType.GuildWar:
                return GuildWarMgr.Instance.viewTeamData;
            case TeamType.BarrierArena:
                return CardTeamMgr.Instance.barrierArenaTeam;
            case TeamType.BalanceArena:
                return BalanceArenaMgr.Instance.myInfo.defendTeam;
        }
    }

    public bool CheckOpenStarLanguage() {
        // Star language opens only for Star8Break cards at exactly star 7.
        return this.cardData.Star8Break && starLevel == 7;
    }


    /// <summary>
    /// Maps each given card to its pre-awaken id, then returns the first convergence partner in the
    /// table's order that is present, or 0. Each early exit also returns 0, and log only adds
    /// error-log lines.
    /// </summary>
    public int CheckFireConvergenceSkill(List<int> refIdlist, bool log = false) {
        if (log) {
            Debug.LogError("======== CheckFireConvergenceSkill  =====" + this.cardData.GetName());
        }

        if (!this.cardData.Star8Break) {
            if (log) {
                Debug.LogError("cardData.Star8Break == false");
            }
            return 0;
        }

        if (this.cardData.ConvergenceHeroID.Count == 0) {
            if (log) {
                Debug.LogError("cardData.ConvergenceHeroID.Count == 0");
            }
            return 0;
        }

        if (this.starLangInfo == null) {
            if (log) {
                Debug.LogError("starLangInfo == null");
            }
            return 0;
        }

        if (this.starLangInfo.convergenceSkillID == 0) {
            if (log) {
                Debug.LogError("starLangInfo.convergenceSkillID == 0");
            }
            return 0;
        }

        List<int> realRefIdList = new List<int>();
        for (int i = 0; i < refIdlist.Count; i++) {
            RefCard refCard = RefCard.GetCardData(refIdlist[i]);
            if(refCard == null)
            {
                continue;
            }
            realRefIdList.Add(refCard.IsAwaken ? refCard.ConnectionID : refCard.ID);
        }

        for (int i = 0; i < cardData.ConvergenceHeroID.Count; i++) {
            int refId = cardData.ConvergenceHeroID[i];
            if (realRefIdList.Contains(refId)) {
                if (log) {
                    Debug.LogError("== 触发合体技 ==" + this.starLangInfo.convergenceSkillID);
                }

                return refId;
            } else {
                if (log) {
                    Debug.LogError("refIdlist.Contains(refId) == false, refId:  " + refId);
                }
            }
        }
        return 0;
    }


    /// <summary>
    /// Sums red attributes up to a stage and level. Earlier stages contribute their first 5
    /// entries, and the given stage its first _level entries. For example, stage 2 level 3 reads 5
    /// entries from stage 1 and 3 from stage 2. Zero values are skipped.
    /// </summary>
    public Dictionary<BuffType, AttrInfo> GetUpRedTotalAttr(int _cardId, int _stage, int _level) {
        Dictionary<BuffType, AttrInfo> dic = new Dictionary<BuffType, AttrInfo>();
        for (int redStageIndex = 1; redStageIndex <= _stage; redStageIndex++) {
            int index = 0;
            while (index < (redStageIndex == _stage ? _level : 5)) {
                RefRedUpGrade refUpGrade = RefRedUpGrade.GetRef(_cardId * 100 + redStageIndex);
                try {
                    BuffType buffType = refUpGrade.AttributeTypeList[index];
                    int value = refUpGrade.AttributeValueList[index];
                    if (value == 0) {
                        index++;
                        continue;
                    }
                    AttrInfo info = new AttrInfo();
                    info.SetValue(buffType, value);
                    if (!dic.ContainsKey(buffType)) {
                        dic.Add(buffType, info);
                    }
                    else {
                        dic[buffType].AttrValue += value;
                    }
                } catch {
                    if (!this.IsRedUpMax()) {
                        Debug.LogError("RefRedUpGrade 没有配置对应的属性");
                    }
                }
                index++;
            }
        }
        return dic;
    }

    /// <summary>
    /// A skill joins the list when redStage is strictly above its activation stage. At maximum,
    /// SkillIdList[2] is added again, so it may appear twice and the list needs at least three
    /// entries.
    /// </summary>
    public List<int> GetRedUpExtraSkill() {
        if (this.redStage == 0) {
            return new List<int>();
        }
        List<int> list = new List<int>();
        int refId = this.cardData.IsAwaken ? cardData.ConnectionID : cardData.ID;
        RefRedHeroSkill refSkill = RefRedHeroSkill.GetRef(refId);
        if (refSkill == null) {
            return list;
        }
        for (int i = 0; i < refSkill.SkillIdList.Count; i++) {
            if (this.redStage > refSkill.Activation[i]) {
                list.Add(refSkill.SkillIdList[i]);
            }
        }
        if (IsRedUpMax()) {
            list.Add(refSkill.SkillIdList[2]);
        }
        return list;
    }
}
