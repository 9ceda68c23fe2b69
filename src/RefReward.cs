/*
 * A reward row pairs ItemList and ItemCountList by position: entry i grants ItemCountList[i] of
 * uniform item ItemList[i]. The static helpers turn a reward ID, a list of IDs, or prize and item
 * data into RewardStruct lists, resolving each item through RefUniformItem.GetRef. Some keep one
 * struct per entry in order, some merge entries that share a UniformID by adding counts, and
 * others filter by PrizeType or by the GeneralDefine currency test. An unknown reward ID is logged
 * and then yields null, zero or an empty list, depending on the helper.
 */
using System;
using System.Collections.Generic;
using core;
using UnityEngine;

public class RefReward : RefBase
{
    #region 成员变量、

    public int ID;

    /// <summary>
    /// An item ID of 0 marks an empty slot that the list and total builders below skip.
    /// </summary>
    public List<int> ItemList;

    /// <summary>
    /// This list is read at every index of ItemList, so it must be at least as long; a shorter list
    /// makes those loops throw.
    /// </summary>
    public List<int> ItemCountList;

    #endregion

    #region 房间专用数据
    public static Dictionary<int, RefReward> reward = new Dictionary<int, RefReward>();
    #endregion

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        ItemList = GetList<int>("ItemList", typeof(int));
        ItemCountList = GetList<int>("ItemCountList", typeof(int));
    }

    public static RefReward GetReward(int _rewardID)
    {
        // Reward ID 0 means "no reward" and returns null without logging; only other missing IDs
        // log an error.
        if (_rewardID == 0)
        {
            return null;
        }
        RefReward _reward = null;
        if (!reward.TryGetValue(_rewardID, out _reward))
        {
            Debug.LogError("奖励表不存在这个奖励ID ： " + _rewardID);
        }
        return _reward;
    }

    public static int GetValue(int _rewardID, PrizeType _type)
    {
        RefReward _reward = null;
        if (!reward.TryGetValue(_rewardID, out _reward))
        {
            Debug.LogError("奖励表不存在这个奖励ID ： " + _rewardID);
        }
        // A missing ID is logged here and then reaches the overload below as null, which returns
        // 0.
        return GetValue(_reward, _type);
    }

    /// <summary>
    /// This returns the count of the first entry whose item has the given PrizeType; it is not a
    /// sum. With entries A of type T x50 and B of type T x20 it returns 50, while GetTotalItemNum
    /// returns 70. Entries whose item cannot be resolved are skipped.
    /// </summary>
    public static int GetValue(RefReward _reward, PrizeType _type)
    {
        if (_reward == null)
        {
            return 0;
        }
        int _cnt = _reward.ItemList.Count;
        for (int i = 0; i < _cnt; i++)
        {
            int _pitemID = _reward.ItemList[i];
            int _itemCount = _reward.ItemCountList[i];
            RefUniformItem _item = RefUniformItem.GetRef(_pitemID);
            if (_item == null)
            {
                continue;
            }
            if (_item.ItemType == _type)
            {
                return _itemCount;
            }
        }
        return 0;
    }

    /// <summary>
    /// The item is looked up through RefItem, and only the first ID in its RewardList is expanded.
    /// The result is true as soon as any expanded struct reports IsChip. A missing item returns
    /// false, and an empty RewardList logs and returns false.
    /// </summary>
    public static bool HasChip(int _itemId)
    {

        RefItem _refItem = RefItem.GetRefItem(_itemId);

        if (_refItem == null)
        {
            return false;
        }
        if (_refItem.RewardList.Count == 0)
        {
            UnityEngine.Debug.LogError("无可选物品");
            return false;
        }
        List<RewardStruct> _rewardList = GetRewardList(_refItem.RewardList[0]);
        for (int i = 0; i < _rewardList.Count; i++)
        {
            RewardStruct _prize = _rewardList[i];
            if (_prize.IsChip())
            {
                return true;
            }
        }
        return false;
    }

    public static List<RewardStruct> GetRewardList(int _rewardID, Predicate<RewardStruct> _predicate = null)
    {
        RefReward _reward = null;
        if (!reward.TryGetValue(_rewardID, out _reward))
        {
            Debug.LogError("奖励表不存在这个奖励ID ： " + _rewardID);
        }
        // A missing ID is logged and then passed on as null, which produces an empty list.
        return GetRewardList(_reward, _predicate);
    }

    /// <summary>
    /// One struct is built per non-zero item ID, in table order, with no merging; a struct is added
    /// even when GetRef returns null for that ID. The predicate then removes the entries it
    /// matches, so it excludes entries rather than selecting them.
    /// </summary>
    public static List<RewardStruct> GetRewardList(RefReward _reward, Predicate<RewardStruct> _predicate = null)
    {
        List<RewardStruct> _rewardList = new List<RewardStruct>();
        if (_reward == null)
        {
            return _rewardList;
        }
        int _cnt = _reward.ItemList.Count;
        for (int i = 0; i < _cnt; i++)
        {
            int _pitemID = _reward.ItemList[i];
            int _itemCount = _reward.ItemCountList[i];
            if (_pitemID == 0)
            {
                continue;
            }
            RefUniformItem _item = RefUniformItem.GetRef(_pitemID);
            _rewardList.Add(new RewardStruct(_item, _itemCount));
        }
        if (_predicate != null)
        {
            _rewardList.RemoveAll(_predicate);
        }

        return _rewardList;
    }

    /// <summary>
    /// This is GetRewardList with merging: entries (X,3), (Y,1), (X,2) become X with 5 and Y with
    /// 1. Because the dictionary value is updated in place through .count, RewardStruct must be a
    /// class, and the first struct created for each UniformID is the one returned.
    /// </summary>
    public static List<RewardStruct> GetSuperpositionRewardList(int _rewardID)
    {

        RefReward _reward = null;
        if (!reward.TryGetValue(_rewardID, out _reward))
        {
            Debug.LogError("奖励表不存在这个奖励ID ： " + _rewardID);
        }
        Dictionary<int, RewardStruct> _rewardDic = new Dictionary<int, RewardStruct>();
        if (_reward == null)
        {
            return new List<RewardStruct>();
        }
        int _cnt = _reward.ItemList.Count;
        for (int i = 0; i < _cnt; i++)
        {
            int _pitemID = _reward.ItemList[i];
            int _itemCount = _reward.ItemCountList[i];
            if (_pitemID == 0)
            {
                continue;
            }
            RefUniformItem _item = RefUniformItem.GetRef(_pitemID);

            RewardStruct _rewardStruct = new RewardStruct(_item, _itemCount);
            if (!_rewardDic.ContainsKey(_rewardStruct.UniformID))
            {
                _rewardDic.Add(_rewardStruct.UniformID, _rewardStruct);
            }
            else
            {
                _rewardDic[_rewardStruct.UniformID].count += _rewardStruct.count;
            }
        }
        return new List<RewardStruct>(_rewardDic.Values);
    }

    /// <summary>
    /// Each ID is expanded by GetRewardList(int), so unknown IDs log and add nothing, and ID 0 goes
    /// through the normal error path. Results are merged across all IDs: two IDs that each give X
    /// x2 produce a single X x4.
    /// </summary>
    public static List<RewardStruct> GetRewardList(List<int> _rewardIdList)
    {
        Dictionary<int, RewardStruct> _totalDic = new Dictionary<int, RewardStruct>();
        for (int i = 0, icnt = _rewardIdList.Count; i < icnt; i++)
        {
            List<RewardStruct> _rewardList = GetRewardList(_rewardIdList[i]);
            for (int j = 0; j < _rewardList.Count; j++)
            {
                RewardStruct _rewardChild = _rewardList[j];
                if (!_totalDic.ContainsKey(_rewardChild.UniformID))
                {
                    _totalDic.Add(_rewardChild.UniformID, _rewardChild);
                }
                else {
                    _totalDic[_rewardChild.UniformID].count += _rewardChild.count;
                }
            }
        }
        return new List<RewardStruct>(_totalDic.Values);
    }

    /// <summary>
    /// Each prize is resolved by its PrizeType and prize ID. Prizes that cannot be resolved or
    /// whose amount is not positive are skipped silently, and the rest are merged by UniformID.
    /// </summary>
    public static List<RewardStruct> GetCombineRewardList(List<core.FightPrize.data> _prizeList)
    {
        Dictionary<int, RewardStruct> _totalDic = new Dictionary<int, RewardStruct>();
        for (int i = 0, icnt = _prizeList.Count; i < icnt; i++)
        {
            RefUniformItem _refItem = RefUniformItem.GetRef((PrizeType)_prizeList[i].prizeType, _prizeList[i].prizeID, true);
            if (_refItem == null || _prizeList[i].amount<=0)
            {
                continue;
            }
            if (!_totalDic.ContainsKey(_refItem.UniformID))
            {
                _totalDic[_refItem.UniformID] = new RewardStruct(_refItem, _prizeList[i].amount);
            }
            else {
                _totalDic[_refItem.UniformID].count += _prizeList[i].amount;
            }
        }
        return new List<RewardStruct>(_totalDic.Values);
    }

    /// <summary>
    /// This applies the same resolution and filtering as GetCombineRewardList, but keeps one struct
    /// per prize in input order, without merging.
    /// </summary>
    public static List<RewardStruct> GetRewardList(List<core.FightPrize.data> _prizeList)
    {
        List<RewardStruct> _rstructList  = new List<RewardStruct>();
        for (int i = 0, icnt = _prizeList.Count; i < icnt; i++)
        {
            RefUniformItem _refItem = RefUniformItem.GetRef((PrizeType)_prizeList[i].prizeType, _prizeList[i].prizeID, true);
            if (_refItem != null && _prizeList[i].amount > 0)
            {
                _rstructList.Add(new RewardStruct(_refItem, _prizeList[i].amount));
            }
        }
        return _rstructList;
    }

    /// <summary>
    /// Merging version for uniform item data: an unknown ID logs an error and a count of zero or
    /// less logs a warning, and both entries are skipped.
    /// </summary>
    public static List<RewardStruct> GetRewardList(List<core.UniformItem.data> _itemList)
    {
        Dictionary<int, RewardStruct> _dictRStruct = new Dictionary<int, RewardStruct>();
        for (int i = 0; i < _itemList.Count; i++)
        {
            RefUniformItem _refItem = RefUniformItem.GetRef(_itemList[i].itemID);
            if (_refItem == null)
            {
                Debug.LogError("uniformitem表不存在这个id:" + _itemList[i].itemID);
                continue;
            }
            if (_itemList[i].count <= 0)
            {
                Debug.LogWarning("配置数量为0：" + _itemList[i].itemID);
                continue;
            }
            if (!_dictRStruct.ContainsKey(_refItem.UniformID))
            {
                _dictRStruct[_refItem.UniformID] = new RewardStruct(_refItem, _itemList[i].count);
            }
            else
            {
                _dictRStruct[_refItem.UniformID].count += _itemList[i].count;
            }
        }
        return new List<RewardStruct>(_dictRStruct.Values);
    }

    /// <summary>
    /// 获取奖励
    /// </summary>
    public static List<RewardStruct> GetNoStackRewardList(List<core.UniformItem.data> _itemList)
    {
        // Unlike GetRewardList for the same input type, each valid entry keeps its own struct in
        // input order, and invalid entries are dropped without logging.
        List<RewardStruct> _rstructList = new List<RewardStruct>();
        for (int i = 0, icnt = _itemList.Count; i < icnt; i++)
        {
            RefUniformItem _refItem = RefUniformItem.GetRef(_itemList[i].itemID);
            if (_refItem != null && _itemList[i].count > 0)
            {
                _rstructList.Add(new RewardStruct(_refItem, _itemList[i].count));
            }
        }
        return _rstructList;
    }

    /// <summary>
    /// Each prize is copied into a UniformItem.data, with uniformId becoming itemID and number
    /// becoming count, and then goes through the merging overload, so the same validation and
    /// logging apply.
    /// </summary>
    public static List<RewardStruct> GetRewardList(List<core.PrizeItem.data> _prizeList)
    {
        List<core.UniformItem.data> _itemList = new List<core.UniformItem.data>();
        foreach (core.PrizeItem.data _prize in _prizeList)
        {
            core.UniformItem.data _item = new core.UniformItem.data();
            _item.itemID = _prize.uniformId;
            _item.count = _prize.number;
            _itemList.Add(_item);
        }
        return GetRewardList(_itemList);
    }

    public static List<RewardStruct> GetCurrencyRewardList(int _rewardID)
    {
        RefReward _reward = null;
        // A missing ID is logged and passed on as null, which produces an empty list.
        if (!reward.TryGetValue(_rewardID, out _reward))
        {
            Debug.LogError("奖励表不存在这个奖励ID ： " + _rewardID);
        }
        return GetCurrencyRewardList(_reward);
    }

    /// <summary>
    /// Each ID is totalled on its own and the results are added, so every unknown ID logs
    /// separately and contributes 0.
    /// </summary>
    public static int GetTotalItemNum(List<int> rewardIdList, PrizeType _type)
    {
        int _cnt = 0;
        for (int i = 0, icnt = rewardIdList.Count; i < icnt; i++)
        {
            _cnt += GetTotalItemNum(rewardIdList[i], _type);
        }
        return _cnt;
    }

    /// <summary>
    /// Unlike GetValue, this adds the counts of every matching entry instead of stopping at the
    /// first. Zero IDs and unresolvable items are skipped.
    /// </summary>
    public static int GetTotalItemNum(int _rewardID, PrizeType _type)
    {
        int _cnt = 0;
        RefReward _reward = null;
        if (!reward.TryGetValue(_rewardID, out _reward))
        {
            Debug.LogError("奖励表不存在这个奖励ID ： " + _rewardID);
        }
        if (_reward == null)
        {
            return _cnt;
        }
        int _pcnt = _reward.ItemList.Count;
        for (int i = 0; i < _pcnt; i++)
        {
            int _pitemID = _reward.ItemList[i];
            int _itemCount = _reward.ItemCountList[i];
            if (_pitemID == 0)
            {
                continue;
            }
            RefUniformItem _item = RefUniformItem.GetRef(_pitemID);
            if (_item == null)
            {
                continue;
            }
            if (_item.ItemType == _type)
            {
                _cnt += _itemCount;
            }
        }
        return _cnt;
    }

    /// <summary>
    /// Only entries whose ItemType passes the GeneralDefine currency test are kept.
    /// GetItemRewardList keeps the opposite set, so between them each resolvable non-zero entry
    /// lands in exactly one list.
    /// </summary>
    public static List<RewardStruct> GetCurrencyRewardList(RefReward _reward)
    {
        List<RewardStruct> _rewardList = new List<RewardStruct>();
        if (_reward == null)
        {
            return _rewardList;
        }
        int _cnt = _reward.ItemList.Count;
        for (int i = 0; i < _cnt; i++)
        {
            int _pitemID = _reward.ItemList[i];
            int _itemCount = _reward.ItemCountList[i];
            if (_pitemID == 0)
            {
                continue;
            }
            RefUniformItem _item = RefUniformItem.GetRef(_pitemID);
            if (_item == null)
            {
                continue;
            }
            if (PluginSingleton<GeneralDefine>.Instance.IsCurrency(_item.ItemType))
            {
                _rewardList.Add(new RewardStruct(_item, _itemCount));
            }
        }
        return _rewardList;
    }

    /// <summary>
    /// This filters an existing list and keeps the same RewardStruct instances, so changing a count
    /// in the result also changes it in the input list.
    /// </summary>
    public static List<RewardStruct> GetCurrencyRewardList(List<RewardStruct> totalRewardList)
    {
        List<RewardStruct> _rewardList = new List<RewardStruct>();
        foreach (RewardStruct _reward in totalRewardList)
        {
            if (PluginSingleton<GeneralDefine>.Instance.IsCurrency(_reward.ItemType))
            {
                _rewardList.Add(_reward);
            }
        }
        return _rewardList;
    }

    public static List<RewardStruct> GetItemRewardList(int _rewardID)
    {
        RefReward _reward = null;
        if (!reward.TryGetValue(_rewardID, out _reward))
        {
            Debug.LogError("奖励表不存在这个奖励ID ： " + _rewardID);
        }
        return GetItemRewardList(_reward);
    }

    public static List<RewardStruct> GetItemRewardList(RefReward _reward)
    {
        List<RewardStruct> _rewardList = new List<RewardStruct>();
        if (_reward == null)
        {
            return _rewardList;
        }
        int _cnt = _reward.ItemList.Count;
        for (int i = 0; i < _cnt; i++)
        {
            int _pitemID = _reward.ItemList[i];
            int _itemCount = _reward.ItemCountList[i];
            if (_pitemID == 0)
            {
                continue;
            }
            RefUniformItem _item = RefUniformItem.GetRef(_pitemID);
            if (_item == null)
            {
                continue;
            }
            if (!PluginSingleton<GeneralDefine>.Instance.IsCurrency(_item.ItemType))
            {
                _rewardList.Add(new RewardStruct(_item, _itemCount));
            }
        }
        return _rewardList;
    }

    /// <summary>
    /// This is the complement of the list overload of GetCurrencyRewardList: it keeps the
    /// non-currency entries and shares their instances with the input list.
    /// </summary>
    public static List<RewardStruct> GetItemRewardList(List<RewardStruct> totalRewardList)
    {
        List<RewardStruct> _rewardList = new List<RewardStruct>();
        foreach (RewardStruct _reward in totalRewardList)
        {
            if (!PluginSingleton<GeneralDefine>.Instance.IsCurrency(_reward.ItemType))
            {
                _rewardList.Add(_reward);
            }
        }
        return _rewardList;
    }
}
