/*
 * Represents one reward entry of any prize kind in a common shape. Each constructor fills
 * ItemType, ItemID and count, and for most sources also quality, name and the RefUniformItem row,
 * each from a different source object. IsChip and IsCanMerge classify chips and check them against
 * their merge requirements. GetSortNum folds type, merge state, quality and id into one int
 * ordering key, calling IsCanMerge for chips. Sort_Recyle_Melt_Chip is a separate comparator on
 * quality, then ItemID.
 */
using core;
using System.Collections.Generic;
using UnityEngine;

public class RewardStruct
{
	public int UniformID;
	public PrizeType ItemType;
	public int ItemID;
	public int count;
	public int quality;
	public string itemName;
	public int multiple;
	/// <summary>
	/// Starts as an empty list; only the ConfRewardInfo constructor replaces it.
	/// </summary>
	public List<RewardStruct> subItemList = new List<RewardStruct>();
	public RefUniformItem uniformData;
	public EquipInfo equipInfo;
	public GemInfo gem;

	public RewardStruct()
	{
	}

	public RewardStruct(RefUniformItem _refUniformItem, int _count)
	{
		this.count = _count;
		// A null row yields a placeholder: quality 1, PrizeType.None, zero ids, an empty name and
		// no uniformData.
		if (_refUniformItem == null)
		{
			this.quality = 1;
			this.UniformID = 0;
			this.ItemType = PrizeType.None;
			this.ItemID = 0;
			this.itemName = string.Empty;
		}
		else
		{
			this.quality = RefUniformItem.GetItemQuality(_refUniformItem.ItemType, (int)_refUniformItem.ItemID);
			this.UniformID = (int)_refUniformItem.UniformID;
			this.ItemType = _refUniformItem.ItemType;
			this.ItemID = (int)_refUniformItem.ItemID;
			this.itemName = RefUniformItem.GetItemName(this.ItemType, this.ItemID);
			this.uniformData = _refUniformItem;
		}
	}

	public RewardStruct(PrizeType _type, long _itemID, int _count)
	{
		// The uniform row may be absent; UniformID then falls back to 0, while type, id, quality
		// and name still come from the arguments.
		this.uniformData = RefUniformItem.GetRef(_type, (int)_itemID, true);
		this.UniformID = ((this.uniformData != null) ? ((int)this.uniformData.UniformID) : 0);
		this.ItemType = _type;
		this.ItemID = (int)_itemID;
		this.count = _count;
		this.quality = RefUniformItem.GetItemQuality(this.ItemType, this.ItemID);
		this.itemName = RefUniformItem.GetItemName(this.ItemType, this.ItemID);
	}

	public RewardStruct(EquipInfo _equipInfo, int _count)
	{
		this.uniformData = RefUniformItem.GetRef(PrizeType.Equip, _equipInfo.refEquip.EquipId, true);
		this.UniformID = ((this.uniformData != null) ? ((int)this.uniformData.UniformID) : 0);
		this.ItemType = PrizeType.Equip;
		this.ItemID = _equipInfo.refEquip.EquipId;
		this.count = _count;
		this.quality = RefUniformItem.GetItemQuality(this.ItemType, this.ItemID);
		this.itemName = RefUniformItem.GetItemName(this.ItemType, this.ItemID);
		this.equipInfo = _equipInfo;
	}

	public RewardStruct(GemInfo _gem, int _count)
	{
		this.uniformData = RefUniformItem.GetRef(PrizeType.Gem, _gem.refData.ID, true);
		this.UniformID = ((this.uniformData != null) ? ((int)this.uniformData.UniformID) : 0);
		this.ItemType = PrizeType.Gem;
		this.ItemID = _gem.refData.ID;
		this.count = _count;
		this.quality = RefUniformItem.GetItemQuality(this.ItemType, this.ItemID);
		this.itemName = RefUniformItem.GetItemName(this.ItemType, this.ItemID);
		this.gem = _gem;
	}

	public RewardStruct(RefCard _card, int _count)
	{
		// Awakened cards are recorded under ConnectionID instead of their own ID, and the uniform
		// row, quality and name follow that id.
		if (!_card.IsAwaken)
		{
			this.ItemID = _card.ID;
		}
		else
		{
			this.ItemID = _card.ConnectionID;
		}
		this.uniformData = RefUniformItem.GetRef(PrizeType.Card, this.ItemID, true);
		this.UniformID = ((this.uniformData != null) ? ((int)this.uniformData.UniformID) : 0);
		this.ItemType = PrizeType.Card;
		this.count = _count;
		this.quality = RefUniformItem.GetItemQuality(this.ItemType, this.ItemID);
		this.itemName = RefUniformItem.GetItemName(this.ItemType, this.ItemID);
	}

	public RewardStruct(ConfRewardInfo _info, int _count)
	{
		this.ItemID = _info.rewardId;
		this.ItemType = PrizeType.ConfReward;
		this.count = _count;
		this.itemName = _info.rewardName;
		// Assigns the info's list object itself, so the two share one list; quality stays 0 and
		// uniformData stays null.
		this.subItemList = _info.itemList;
	}

	public RewardStruct(GuardianInfo _info, int _count)
	{
		this.ItemID = _info.guardian.ID;
		this.ItemType = PrizeType.Guardian;
		this.count = _count;
		this.itemName = _info.name;
		this.quality = (int)_info.guardian.Rating;
	}

	public RewardStruct(GuardianChip _info)
	{
		this.ItemID = _info.guardiaChip.ID;
		this.ItemType = PrizeType.GuardianChip;
		// The count comes from the chip info, because this constructor takes no count argument.
		this.count = _info.count;
		this.itemName = GameMessage.GetLang(_info.guardiaChip.Name);
		this.quality = (int)_info.guardiaChip.Quality;
		this.uniformData = _info.uniformItem;
	}

	/// <summary>
	/// True only when enough copies are held to merge: rune chips against the count needed by the
	/// rune that consumes them, and card and equip chips against their ChipCount. Non-chip runes
	/// and all other types, guardian chips included, give false.
	/// </summary>
	public bool IsCanMerge()
	{
		bool result = false;
		PrizeType itemType = this.ItemType;
		if (itemType != PrizeType.Rune)
		{
			if (itemType != PrizeType.Cardchip)
			{
				if (itemType == PrizeType.Equipchip)
				{
					RefEquipChip refEquipChip = RefEquipChip.GetRef(this.ItemID);
					if (this.count >= refEquipChip.ChipCount)
					{
						result = true;
					}
				}
			}
			else
			{
				RefCardChip refCardChip = RefCardChip.GetRefCardChip(this.ItemID);
				if (this.count >= refCardChip.ChipCount)
				{
					result = true;
				}
			}
		}
		else
		{
			RefRune refRune = RefRune.GetRef(this.ItemID);
			if (refRune.IsChip() && this.count >= refRune.GetChipToRune().GetMergeNeedCount(this.ItemID))
			{
				result = true;
			}
		}
		return result;
	}

	/// <summary>
	/// Card, equip and guardian chips always count as chips; a Rune counts only when its table row
	/// is a chip type.
	/// </summary>
	public bool IsChip()
	{
		bool result = false;
		PrizeType itemType = this.ItemType;
		if (itemType != PrizeType.Rune)
		{
			if (itemType != PrizeType.Cardchip)
			{
				if (itemType != PrizeType.Equipchip)
				{
					if (itemType == PrizeType.GuardianChip)
					{
						result = true;
					}
				}
				else
				{
					result = true;
				}
			}
			else
			{
				result = true;
			}
		}
		else
		{
			RefRune refRune = RefRune.GetRef(this.ItemID);
			if (refRune.IsChip())
			{
				result = true;
			}
		}
		return result;
	}

	public int GetSortNum()
	{
		// Types without a case below, and items whose row is missing, keep this default of
		// 3,500,000 + ItemID.
		int num = 3500000 + this.ItemID;
		switch (this.ItemType)
		{
		case PrizeType.Item:
		{
			RefItem refItem = RefItem.GetRefItem(this.ItemID);
			if (refItem != null)
			{
				// Usable items get the 20,000,000 band and others the 25,000,000 band.
				num = ((!refItem.CanUse) ? (25000000 + refItem.ID) : (20000000 + refItem.ID));
			}
			break;
		}
		case PrizeType.Rune:
		{
			RefRune refRune = RefRune.GetRef(this.ItemID);
			if (refRune != null)
			{
				// Higher quality makes this term smaller: quality 7 adds 0, and quality 5 adds
				// 200,000. Example: a non-chip rune 301 of quality 5 gets 40,000,000 + 301 +
				// 200,000 = 40,200,301.
				int num2 = 100000 * (7 - (int)refRune.Quality);
				if (refRune.IsChip())
				{
					// Mergeable chips fall into low bands (card 10M, equip 11M, rune 12M), while
					// unmergeable ones sit high (55M, 57M, 60M).
					num = ((!this.IsCanMerge()) ? (60000000 + this.ItemID + num2) : (12000000 + this.ItemID + num2));
				}
				else
				{
					num = 40000000 + this.ItemID + num2;
				}
			}
			break;
		}
		case PrizeType.Equip:
		{
			RefEquipInfo refEquip = RefEquipInfo.GetRefEquip(this.ItemID);
			int num2 = 100000 * (7 - (int)refEquip.Quality);
			int num3 = 0;
			if (this.equipInfo != null)
			{
				// Each refine level lowers the key by 100.
				num3 = 100 * this.equipInfo.refineLevel;
			}
			num = 50000000 + this.ItemID + num2 - num3;
			break;
		}
		case PrizeType.Cardchip:
		{
			RefCardChip refCardChip = RefCardChip.GetRefCardChip(this.ItemID);
			int num2 = 100000 * (7 - refCardChip.Quality);
			num = ((!this.IsCanMerge()) ? (55000000 + this.ItemID + num2) : (10000000 + this.ItemID + num2));
			break;
		}
		case PrizeType.Equipchip:
		{
			RefEquipChip refEquipChip = RefEquipChip.GetRef(this.ItemID);
			int num2 = 100000 * (7 - refEquipChip.Quality);
			num = ((!this.IsCanMerge()) ? (57000000 + this.ItemID + num2) : (11000000 + this.ItemID + num2));
			break;
		}
		case PrizeType.Gem:
		{
			RefGem refGem = RefGem.GetRef(this.ItemID, true);
			// Gems use 18 − Level, so higher levels lower the key; without a GemInfo the default
			// key is kept.
			int num2 = 100000 * (18 - refGem.Level);
			if (this.gem != null && this.gem.IsEquiped())
			{
				// Equipped gems use the 61M bases and others the 62M bases. Exp above BeseExp
				// picks the .1M base, which is lower than the .2M one. ItemID is subtracted, so
				// larger ids give smaller keys.
				num = ((this.gem.exp <= this.gem.refData.BeseExp) ? (61200000 - this.ItemID + num2) : (61100000 - this.ItemID + num2));
			}
			else if (this.gem != null)
			{
				num = ((this.gem.exp <= this.gem.refData.BeseExp) ? (62200000 - this.ItemID + num2) : (62100000 - this.ItemID + num2));
			}
			break;
		}
		}
		return num;
	}

	/// <summary>
	/// Orders by quality ascending, then by ItemID ascending: (quality 2, id 50) comes before (2,
	/// 80), which comes before (3, 10).
	/// </summary>
	public static int Sort_Recyle_Melt_Chip(RewardStruct x, RewardStruct y)
	{
		int num = x.quality.CompareTo(y.quality);
		if (num == 0)
		{
			num = x.ItemID.CompareTo(y.ItemID);
		}
		return num;
	}
}
