/*
 * Holds one equipment piece, filled from server data or, for arena simulation, from a config row
 * plus given levels. GetFixedAddition totals one attribute over base and enhance values, refine
 * values, and wash and enchant entries. GetPower sums that over the config's attribute list, and
 * GetCardEquipMap groups server entries by the card wearing them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 装备
/// </summary>
public class EquipInfo
{
	public long sId;
	public long equipCardId;
	public int cellIndex;
	public int enhanceLevel;
	public int enhanceCost;
	public int criticalTimes;
	public int rebirthTimes;
	public int refineId;
	public int refineLevel;
	public List<core.EquipWashAttr.data> washAttrs = new List<core.EquipWashAttr.data>();
	public List<core.EquipWashAttr.data> enchantedAttrs = new List<core.EquipWashAttr.data>();
	public RefEquipInfo refEquip;

	public void SetData(core.EquipInfo.data _data)
	{
		sId = _data.sId;
		equipCardId = _data.equipCardId;
		cellIndex = _data.cellIndex;
		enhanceLevel = _data.enhanceLevel;
		enhanceCost = _data.enhanceCost;
		criticalTimes = _data.criticalTimes;
		rebirthTimes = _data.rebirthTimes;
		refineId = _data.refineId;
		refineLevel = _data.refineLevel;
		// These assign the server data's own list objects, replacing the empty defaults.
		washAttrs = _data.washAttrs;
		enchantedAttrs = _data.enchantedAttrs;
		refEquip = RefEquipInfo.GetRefEquip(_data.refId);
	}

	/// <summary>
	/// Only these three fields change; washAttrs and the rest keep their previous values.
	/// </summary>
	public void SetData(RefEquipInfo _refEquip, int _level, int _cellIndex)
	{
		refEquip = _refEquip;
		enhanceLevel = _level;
		cellIndex = _cellIndex;
	}

	//竞技场模拟装备: 洗练值加到每个可洗练属性上
	public void BalanceArenaSetData(RefEquipInfo _refEquip, int _enhanceLevel, int _wash, int _cellIndex)
	{
		SetData(_refEquip, _enhanceLevel, _cellIndex);
		washAttrs = new List<core.EquipWashAttr.data>();
		// A wash of 0 or less adds nothing. Otherwise each wash type gets one entry of the full
		// value, e.g. wash 30 with two types gives two entries of 30.
		for (int i = 0; _wash > 0 && i < _refEquip.WashTypes.Count; i++)
		{
			core.EquipWashAttr.data attr = new core.EquipWashAttr.data();
			attr.buffType = (int)_refEquip.WashTypes[i];
			attr.addition = _wash;
			attr.index = i;
			washAttrs.Add(attr);
		}
	}

	public bool HasWashed()
	{
		return washAttrs != null && washAttrs.Count > 0;
	}

	public bool GetRefineCnt()
	{
		return refineLevel > 0;
	}

	//基础 + 强化 + 精炼 + 洗练 + 附魔
	public int GetFixedAddition(BuffType _type)
	{
		// Summed as a float and truncated once by the final cast, e.g. a total of 17.5 returns 17.
		float value = 0;
		// BaseValue and UpValue are read at AttributeType's indexes, so they must be at least as
		// long as AttributeType.
		for (int i = 0; i < refEquip.AttributeType.Count; i++)
		{
			if (refEquip.AttributeType[i] == _type)
				value += refEquip.BaseValue[i] + refEquip.UpValue[i] * enhanceLevel;
		}
		// refineId 0 skips refine values entirely, whatever refineLevel is.
		RefEquipRefine refine = refineId != 0 ? RefEquipRefine.GetRef(refineId) : null;
		for (int i = 0; refine != null && i < refine.AttributeType.Count; i++)
		{
			if (refine.AttributeType[i] == _type)
				value += refine.BaseValue[i] + refine.UpValue[i] * refineLevel;
		}
		value += GetAttrsAddition(washAttrs, _type) + GetAttrsAddition(enchantedAttrs, _type);
		return (int)value;
	}

	static int GetAttrsAddition(List<core.EquipWashAttr.data> _attrs, BuffType _type)
	{
		int value = 0;
		for (int i = 0; _attrs != null && i < _attrs.Count; i++)
		{
			if (_attrs[i].buffType == (int)_type)
				value += _attrs[i].addition;
		}
		return value;
	}

	public int GetPower()
	{
		int power = 0;
		for (int i = 0; i < refEquip.AttributeType.Count; i++)
		{
			// An attribute listed twice is counted twice, since each call already sums all of its
			// entries.
			power += GetFixedAddition(refEquip.AttributeType[i]);
		}
		return power;
	}

	//已穿戴的装备不能被消耗
	public static Predicate<EquipInfo> PredicateConsume = (EquipInfo _equip) => _equip.equipCardId != 0;

	public static Dictionary<long, List<EquipInfo>> GetCardEquipMap(List<core.EquipInfo.data> _equipList)
	{
		Dictionary<long, List<EquipInfo>> ret = new Dictionary<long, List<EquipInfo>>();
		foreach (core.EquipInfo.data data in _equipList)
		{
			List<EquipInfo> list;
			if (!ret.TryGetValue(data.equipCardId, out list))
			{
				list = new List<EquipInfo>();
				ret.Add(data.equipCardId, list);
			}
			EquipInfo info = new EquipInfo();
			info.SetData(data);
			list.Add(info);
		}
		return ret;
	}
}
