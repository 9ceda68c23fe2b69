/*
 * Holds one table row that maps a prize type and item id pair to a uniform id, price, icon and
 * other values, and offers static helpers that turn any prize type plus id into display data. Rows
 * sit in the static uniformItem dictionary keyed by int: GetRef(int) reads it by key, while the
 * type-and-id lookups scan its values and return the first match. The name, quality, icon, info
 * and description helpers switch on PrizeType. Each case returns either fixed text from
 * GameMessage.GetLang, an icon field of the GeneralDefine singleton, or a field of the matching
 * row fetched from another Ref table such as RefItem, RefCard, RefEquipInfo, RefRune or RefGem.
 * Rune text is built by GetRuneDesc from GetAttributeName and GetRuneAttributeValue, and IsChip
 * classifies chip-like prizes.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefUniformItem : RefBase
{
    /// <summary>
    /// Shared table of rows keyed by int; nothing in this class adds to it. GetRef(int) reads it by
    /// key, but GetRef(type, id), GetUniformItemId and GetItemSell walk its Values. If two rows
    /// share the same ItemType and ItemID, those three return whichever row the dictionary
    /// enumerates first.
    /// </summary>
    public static Dictionary<int, RefUniformItem> uniformItem = new Dictionary<int, RefUniformItem>();

    /// <summary>
    /// Row key; GetUniformItemId returns it for a matching type and id pair.
    /// </summary>
    public int UniformID;
    /// <summary>
    /// Together with ItemID, forms the pair that the linear-scan helpers compare against.
    /// </summary>
    public PrizeType ItemType;
    public int ItemID;
    /// <summary>
    /// Returned by GetItemSell for the first row matching the type and id.
    /// </summary>
    public int Price;
    /// <summary>
    /// Read by GetItemIconID only for the PrizeType.None ids 15 and 16, through GetRef(int).
    /// </summary>
    public string IconID;
    public List<int> ProduceIdList;
    public int ConvertGuildDonate;

    /// <summary>
    /// Names the column treated as the row key, the same column LoadByLine reads into UniformID.
    /// </summary>
    public override string GetFirstKeyName()
    {
        return "UniformID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        // The base call comes first; each field after it is then read from the row by its column
        // name.
        base.LoadByLine(_value, _line);
        UniformID = this.GetInt("UniformID");
        // GetEnum returns an untyped value, so it is cast to PrizeType here.
        this.ItemType = (PrizeType)this.GetEnum("ItemType", typeof(PrizeType));
        ItemID = this.GetInt("ItemID");
        Price = this.GetInt("Price");
        IconID = this.GetString("IconID");	
        // The list column is parsed into ints, with the element type passed explicitly as
        // typeof(int).
        ProduceIdList = this.GetList<int>("ProduceIdList", typeof(int));
        ConvertGuildDonate = this.GetInt("ConvertGuildDonate");
    }

    /// <summary>
    /// Key lookup in uniformItem. On a miss TryGetValue leaves refData null, so an error is logged
    /// and null is returned; callers must check for null.
    /// </summary>
    public static RefUniformItem GetRef(int _id)
    {
        RefUniformItem refData = null;
        uniformItem.TryGetValue(_id, out refData);

        if (refData == null)
        {
            Debug.LogError("总表里面没有配置这个ID啊,大哥....error UniformItem key:" + _id);
        }
        return refData;
    }

    /// <summary>
    /// Scans every row, skipping null entries, and returns the first row whose ItemType and ItemID
    /// both match; cost grows with table size. On a miss it returns null, and it logs only when
    /// _errorlog is true, so callers that merely probe pass false to stay quiet.
    /// </summary>
    public static RefUniformItem GetRef(PrizeType _type, int _itemID, bool _errorlog = true)
    {
        foreach (var refData in uniformItem.Values)
        {
            if (null == refData)
            {
                continue;
            }
            if (refData.ItemType == _type && refData.ItemID == _itemID)
            {
                return refData;
            }
        }

        if (_errorlog)
        {
            Debug.LogError("找不到对应的RefUniformItem,PrizeType：  " + _type + "\t\t\titemID:  " + _itemID);
        }

        return null;
    }

    /// <summary>
    /// 返回 ID
    /// </summary>
    public static int GetUniformItemId(PrizeType _type, int _itemID)
    {
        foreach (var refData in uniformItem.Values)
        {
            if (null == refData)
            {
                continue;
            }
            if (refData.ItemType == _type && refData.ItemID == _itemID)
            {
                return refData.UniformID;
            }
        }
        return 0;
    }

    /// <summary>
    /// 物品出售获得金币
    /// </summary>
    public static int GetItemSell(PrizeType _itemType, int _itemId)
    {
        foreach (var refData in uniformItem.Values)
        {
            if (null == refData)
            {
                continue;
            }
            if (refData.ItemType == _itemType && refData.ItemID == _itemId)
            {
                return refData.Price;
            }
        }
        return 0;
    }

    /// <summary>
    /// 根据物品类型和id获得其名称
    /// </summary>
    public static string GetItemName(PrizeType _type, int _id)
    {
        switch (_type)
        {
            // Under PrizeType.None only ids 15 and 16 have entries, and any other id gives an
            // empty string. The same two ids are special-cased in GetItemQuality, GetItemIconID,
            // GetItemInfo and GetItemDescribe, so a change here has to be repeated in each of
            // them.
            case PrizeType.None:
                {
                    if (_id == 15)
                    {
						return GameMessage.GetLang("FullPondName");
                    }
                    else if (_id == 16)
                    {
                        return GameMessage.GetLang("RatePondName");
                    }
                    return string.Empty;
                }
            case PrizeType.Dollar:
            {
                    return string.Empty;
            }
            case PrizeType.Gold:
            {
                    return GameMessage.GetLang("$Win_BossLevelResult_Gold");
            }
            case PrizeType.Friendship:
            {
                    return string.Empty;
            }
            case PrizeType.Crystal:
            {
                    return GameMessage.GetLang("$crystal");
            }
            case PrizeType.Activity:
            {
                    return GameMessage.GetLang("$activity");
            }
            case PrizeType.TeamExp:
            {
                    return string.Empty;
            }
            case PrizeType.ExpDust:
            {
                    return GameMessage.GetLang("ExpDust");
            }
			case PrizeType.GuildDonate:
			{
				return GameMessage.GetLang("GuildDonate");
			}
            case PrizeType.Item:
            {
                    // A missing item row gives an empty name instead of an exception; Card, Equip
                    // and the chip cases below follow the same pattern.
                    RefItem refData = RefItem.GetRefItem(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.GetName();
            }
            case PrizeType.Card:
            {
                    RefCard refData = RefCard.GetCardData(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.GetName();
            }
            case PrizeType.Equip:
            {
                    RefEquipInfo refData = RefEquipInfo.GetRefEquip(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.GetName();
            }
            case PrizeType.Equipchip:
            {
                    RefEquipChip refData = RefEquipChip.GetRef(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.GetName();
            }
            case PrizeType.Cardchip:
            {
                    RefCardChip refData = RefCardChip.GetRefCardChip(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.GetName();
            }
			case PrizeType.EvolveStone: 
            {
				return GameMessage.GetLang("EvolveStone");
			}
			case PrizeType.DreamCoin:
			{
				return GameMessage.GetLang("DreamCoin");
            }
            case PrizeType.Fame:
            {
                return GameMessage.GetLang("Fame");
            }
            case PrizeType.SoulStone:
            { 
                return GameMessage.GetLang("SoulStone");
            }
            case PrizeType.GuardianMat:
            {
                return GameMessage.GetLang("GuardianMat");
            }
			case PrizeType.Rune:
				{
					var refRune = RefRune.GetRef(_id);
					if (refRune == null)
					{
						return string.Empty;
					}

					return refRune.GetName();
				}
			case PrizeType.Gem:
				{
					var gem = RefGem.GetRef(_id, true);
					if (gem == null)
					{
						return string.Empty;
					}

					return gem.GetName();
				}	
            case PrizeType.Other:
            {
                    return string.Empty;
            }
            case PrizeType.IconBorder: 
                {
                    var item = RefBorder.GetBorder(_id);
                    if (item == null)
                    {
                        return string.Empty;
                    }
                    return item.GetName();
                }
            case PrizeType.ConfReward:
                {
                    // ConfReward names come from the ActivityMgr singleton's reward info rather
                    // than from a static Ref table.
                    var item = PluginSingleton<ActivityMgr>.Instance.GetConfRewardInfo(_id);
                    if (item == null)
                    {
                        return string.Empty;
                    }
                    return item.rewardName;
                }
            case PrizeType.PetSoul:
                {
                    return GameMessage.GetLang("PetSoul");
                }
            case PrizeType.MineDigger:
                {
                    return GameMessage.GetLang("MineDigger");
                }
            case PrizeType.GuardianChip:
                {
                    RefGuardianchip refData = RefGuardianchip.GetRefGuardianchip(_id);
                    return refData.GetGuardianChipName();
                }

            case PrizeType.Guardian:
                {

                    RefGuardian refData = RefGuardian.GetGuardian(_id);
                    return refData.GetName();
                }
            
            case PrizeType.Platinum:
                {
                    return GameMessage.GetLang("MoneyName_Platinum");
                }

    }
        // Reached by any PrizeType without a case in the switch.
        return string.Empty;
    }

    /// <summary>
    /// 根据物品类型和id获得其品质
    /// </summary>
    public static int GetItemQuality(PrizeType _type, int _id)
    {
        switch (_type)
        {
            case PrizeType.None:
                {
                    if (_id == 15)
                    {
                        return (int)RefItem.QualityType.red;
                    }
                    else if (_id == 16)
                    {
                        return (int)RefItem.QualityType.red;
                    }
                    return 0;
                }
            // These types share quality 0, unlike unlisted types, which end with 1.
            case PrizeType.Dollar:
            case PrizeType.Gold:
            case PrizeType.Friendship:
            case PrizeType.Crystal:
            case PrizeType.Activity:
            case PrizeType.TeamExp:
            case PrizeType.DreamCoin:
            case PrizeType.SoulStone:
            case PrizeType.EvolveStone:
            case PrizeType.ExpDust:
			case PrizeType.GuildDonate:
            case PrizeType.IconBorder:
                return 0;
            case PrizeType.GuardianMat:
            {
                return (int)RefItem.QualityType.red;
            }
            case PrizeType.Item:
                {
                    RefItem refData = RefItem.GetRefItem(_id);
                    if (refData != null)
                    {
                        return refData.Quality;
                    }
                }
                // A missing item row breaks out here, so the method returns 1 rather than 0.
                break;
            case PrizeType.Card:
                {
                    // The top star level is 8 when openMaxStarAight is set and 7 otherwise, and
                    // StarLevel[1] is compared against it. With the flag on, 8 or 7 gives red, 6
                    // gives gold and any other value gives purple. With the flag off, 7 gives red,
                    // 6 gives gold and anything else gives purple.
                    int maxStarLevel = PluginSingleton<VersionMgr>.Instance.openMaxStarAight ? 8 : 7;
                    RefCard refData = RefCard.GetCardData(_id);
                    // Needs at least two StarLevel entries because index 1 is read. Cards with
                    // fewer entries, or no row at all, break out to the default of 1.
                    if (refData != null && refData.StarLevel.Count >= 2)
                    {
                        if (PluginSingleton<VersionMgr>.Instance.openMaxStarAight)
                        {
                            if (refData.StarLevel[1] == maxStarLevel || refData.StarLevel[1] == maxStarLevel - 1)
                            {
                                return (int)RefItem.QualityType.red;
                            }
                            else if (refData.StarLevel[1] == maxStarLevel - 2)
                            {
                                return (int)RefItem.QualityType.gold;
                            }
                            return (int)RefItem.QualityType.purple;
                        }
                        else
                        {
                            if (refData.StarLevel[1] == maxStarLevel)
                            {
                                return (int)RefItem.QualityType.red;
                            }
                            else if (refData.StarLevel[1] == maxStarLevel - 1)
                            {
                                return (int)RefItem.QualityType.gold;
                            }
                            return (int)RefItem.QualityType.purple;
                        }
                    }
                }
                break;
            case PrizeType.Equip:
                {
                    RefEquipInfo refData = RefEquipInfo.GetRefEquip(_id);
                    if (refData != null)
                    {
                        return (int)refData.Quality;
                    }
                }
                break;
            case PrizeType.Equipchip:
                {
                    RefEquipChip refData = RefEquipChip.GetRef(_id);
                    if (refData != null)
                    {
                        return refData.Quality;
                    }
                }
                break;
            case PrizeType.Cardchip:
                {
                    RefCardChip refData = RefCardChip.GetRefCardChip(_id);
                    if (refData != null)
                    {
                        return refData.Quality;
                    }
                }
                break;
			case PrizeType.Rune:
				{
				var refRune = RefRune.GetRef(_id);
					if (refRune == null)
					{
						// A missing rune gives RuneQualityType.C instead of the method's default
						// of 1; Gem below does the same.
						return (int)RuneQualityType.C;
					}

					return (int)refRune.Quality;
				}
			case PrizeType.Gem:
				{
					var gem = RefGem.GetRef(_id, true);
					if (gem == null)
					{
						return (int)RuneQualityType.C;
					}

					// For gems the quality reported is the gem's Level.
					return gem.Level;
				}
			case PrizeType.GuardianChip:
				return RefGuardianchip.GetRefGuardianchip(_id).Quality;
			case PrizeType.Guardian:
			{
				RefGuardian refData = RefGuardian.GetGuardian(_id);	
				return (int)refData.Rating;
			}
				
			// Other has no quality of its own and breaks out to the default of 1.
			case PrizeType.Other:
                break;
        }
        // Default quality for unlisted types and for failed lookups of items, cards, equipment and
        // chips.
        return 1;
    }

    /// <summary>
    /// 根据物品类型和id获得其IconID
    /// </summary>
    public static string GetItemIconID(PrizeType _type, int _id)
    {
        switch (_type)
        {
            case PrizeType.None:
                {
                    if (_id == 15)
                    {
                        // Ids 15 and 16 take their icons from this class's own table, keyed by the
                        // same number.
                        return RefUniformItem.GetRef(15).IconID;
                    }
                    else if (_id == 16)
                    {
                        return RefUniformItem.GetRef(16).IconID;
                    }
                    return string.Empty;
                }
            case PrizeType.Dollar:
            {
                    return PluginSingleton<GeneralDefine>.Instance.DollarIcon;
            }
            case PrizeType.Gold:
            {
                    return PluginSingleton<GeneralDefine>.Instance.GoldIcon;
            }
            case PrizeType.Friendship:
            {
                    return PluginSingleton<GeneralDefine>.Instance.Friendshipcon;
            }
            case PrizeType.Crystal:
            {
                    return PluginSingleton<GeneralDefine>.Instance.CrystalIcon;
            }
            case PrizeType.Activity:
            {
                    return PluginSingleton<GeneralDefine>.Instance.ActivityIcon;
            }
            case PrizeType.TeamExp:
            {
                    return PluginSingleton<GeneralDefine>.Instance.TeamExpIcon;
            }
            case PrizeType.EvolveStone:
            {
                return PluginSingleton<GeneralDefine>.Instance.EvolveStone;
            }
            case PrizeType.Fame:
            {
                return PluginSingleton<GeneralDefine>.Instance.FameIcon;
            }
			case PrizeType.DreamCoin:
			{
				return PluginSingleton<GeneralDefine>.Instance.DreamCoin;
			}
            case PrizeType.SoulStone:
            {
                return PluginSingleton<GeneralDefine>.Instance.SoulStoneIcon;
            }
            case PrizeType.ExpDust:
            {
                    return PluginSingleton<GeneralDefine>.Instance.ExpDustIcon;
            }
			case PrizeType.GuildDonate:
			{
				return PluginSingleton<GeneralDefine>.Instance.GuildDonate;
			}
			case PrizeType.FlameGold:
			{
				return PluginSingleton<GeneralDefine>.Instance.FlameGold;
			}
            case PrizeType.VipExp:
			{
				return PluginSingleton<GeneralDefine>.Instance.VipExp;
			}
            case PrizeType.GuardianMat:
            {
                return PluginSingleton<GeneralDefine>.Instance.GuardianMat;
            }
            case PrizeType.PetSoul:
            {
                return PluginSingleton<GeneralDefine>.Instance.PetSoul;
            }
            case PrizeType.MineDigger:
            {
                return PluginSingleton<GeneralDefine>.Instance.MineDigger;
            }

            case PrizeType.Platinum:
                {
                    return PluginSingleton<GeneralDefine>.Instance.Platinum;
                }

            case PrizeType.Item:
                {
                    RefItem refData = RefItem.GetRefItem(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.IconID;
                }
            case PrizeType.Card:
                {
                    RefCard refData = RefCard.GetCardData(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    // A card has no icon field of its own here; the icon is resolved through its
                    // ModelID via RefModel.GetModel(...).GetIconID().
                    return RefModel.GetModel(refData.ModelID).GetIconID();
                }
            case PrizeType.Equip:
                {
                    RefEquipInfo refData = RefEquipInfo.GetRefEquip(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.Icon;
                }
            case PrizeType.Equipchip:
                {
                    RefEquipChip refData = RefEquipChip.GetRef(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.Icon;
                }
            case PrizeType.Cardchip:
                {
                    RefCardChip refData = RefCardChip.GetRefCardChip(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.IconID;
                }
			case PrizeType.Rune:
				{
					var refRune = RefRune.GetRef(_id);
					if (refRune == null)
					{
						return string.Empty;
					}

					return refRune.Icon;
				}
			case PrizeType.Gem:
				{
					var gem = RefGem.GetRef(_id, true);
					if (gem == null)
					{
						return string.Empty;
					}

					return gem.Icon;
				}
            case PrizeType.Other:
                {
                    // Other breaks out to the final empty string.
                    break;
                }
            case PrizeType.IconBorder:
                {
                    var item = RefBorder.GetBorder(_id);
                    if (item == null)
                    {
                        return string.Empty;
                    }
                    return item.IconID;
                }
            case PrizeType.ConfReward:
                {
                    var item = PluginSingleton<ActivityMgr>.Instance.GetConfRewardInfo(_id);
                    if (item == null)
                    {
                        return string.Empty;
                    }
                    return item.iconId;
                }
        }
        // Reached by PrizeType.Other and by any type without a case.
        return string.Empty;
    }

    /// <summary>
    /// 根据物品类型和id获得其附加信息
    /// </summary>
    public static string GetItemInfo(PrizeType _type, int _id, int _count)
    {
        switch (_type)
        {
            case PrizeType.None:
                {
                    if (_id == 15)
                    {
                        return GameMessage.GetLang("FullPondName");
                    }
                    else if (_id == 16)
                    {
						// _count is divided by 100 and then formatted with "P1", which multiplies
						// by 100 again and keeps one decimal. So _count 25 becomes 0.25 and shows
						// as "25.0%"; the exact percent layout depends on the current culture.
						return GameMessage.GetLang("RatePondName") + ":" + ((float)_count/100).ToString("P1");
                    }
                    return string.Empty;
                }
            case PrizeType.Dollar:
            case PrizeType.Gold:
            case PrizeType.Friendship:
            case PrizeType.Crystal:
            case PrizeType.Activity:
            case PrizeType.TeamExp:
            case PrizeType.Item:
            case PrizeType.Cardchip:
			case PrizeType.DreamCoin:
			case PrizeType.SkillPoint:
            case PrizeType.SoulStone:
			case PrizeType.EvolveStone:
			case PrizeType.Fame:
			case PrizeType.Rune:
            case PrizeType.ExpDust:
			case PrizeType.GuildDonate:
			case PrizeType.Other:
            case PrizeType.IconBorder:
            case PrizeType.GuardianMat:
            case PrizeType.Guardian:
            case PrizeType.GuardianChip:
            case PrizeType.PetSoul:
            case PrizeType.MineDigger:
            case PrizeType.Platinum:
                {
                    // A zero count gives no text; otherwise the "Number" label is followed
                    // directly by the count, so 3 appends "3".
                    if (_count == 0)
                    {
                        return string.Empty;
                    }
                    return GameMessage.GetLang("Number") + _count;
                }
            case PrizeType.Card:
                {
                    // Shows the card's CardLevel after the "Level" label; _count is ignored for
                    // cards.
                    return GameMessage.GetLang("Level") + RefCard.GetCardData(_id).CardLevel;
                }
            case PrizeType.Equip:
                {
                    RefEquipInfo refData = RefEquipInfo.GetRefEquip(_id);
                    List<string> attributes = new List<string>();
                    // Takes at most the first two attributes, and stops early if fewer exist.
                    // AttributeType[i] and BaseValue[i] are read as parallel lists. Each pair
                    // becomes "Name+Value", and the pairs are joined by three spaces, e.g.
                    // "Attack+10   Defend+5".
                    for (int i = 0; i < 2; i++)
                    {
                        if (i >= refData.AttributeType.Count)
                        {
                            break;
                        }
                        BuffType buffType = refData.AttributeType[i];
                        attributes.Add(string.Format("{0}+{1}", GeneralDefine.GetPropName(buffType), refData.BaseValue[i]));
                    }
                    return string.Join("   ", attributes.ToArray());
                }
            case PrizeType.Equipchip:
                {
                    RefEquipChip ef = RefEquipChip.GetRef(_id);
                    // A chip shows the attributes of the equipment named by its EquipID, in the
                    // same two-attribute format as Equip.
                    RefEquipInfo refData = RefEquipInfo.GetRefEquip(ef.EquipID);
                    List<string> attributes = new List<string>();
                    for (int i = 0; i < 2; i++)
                    {
                        if (i >= refData.AttributeType.Count)
                        {
                            break;
                        }
                        BuffType buffType = refData.AttributeType[i];
                        attributes.Add(string.Format("{0}+{1}", GeneralDefine.GetPropName(buffType), refData.BaseValue[i]));
                    }
                    return string.Join("   ", attributes.ToArray());
                }
        }
        // Reached by types absent from both lists, e.g. Gem, ConfReward, FlameGold and VipExp.
        return string.Empty;
    }

	/// <summary>
	/// 获得道具的描述
	/// </summary>
	/// <returns>The rune desc.</returns>
	/// <param name="_id">Identifier.</param>
	public static string GetRuneDesc(int _id)
	{
		var refData = RefRune.GetRef(_id);
		if(refData == null)
		{
			return string.Empty;
		}

		var desc = string.Empty;
		if(refData.IsChip())
		{
			var refRune = refData.GetChipToRune();
			if(refRune == null)
			{
				return string.Empty;
			}

			desc = string.Format(RefLanguage.GetLang("MergeGet"), refRune.GetMergeNeedCount(_id), refRune.GetName());
		}

		else
		{
			int count = refData.AttributeType.Count;

			for (int i = 0; i < count; i++)
			{
				BuffType buffType = refData.AttributeType[i];
				int value = refData.AttributeValue[i];
				// Attribute types that GetRuneAttributeValue does not handle produce just "Name+"
				// with no value.
				desc += GetAttributeName(buffType) + "+" + GetRuneAttributeValue(buffType, value);

				// Lines are separated by "\r\n" with no trailing break: MaxHp 500 and CritDamage
				// 1500 give "<MaxHp name>+500\r\n<CritDamage name>+15%".
				if (i != count - 1)
				{
					desc += "\r\n";
				}
			}
		}

		return desc;
	}

    /// <summary>
    /// 根据物品类型和id获得其描述
    /// </summary>
    public static string GetItemDescribe(PrizeType _type, int _id)
    {
        switch (_type)
        {
            case PrizeType.None:
                {
                    if (_id == 15)
                    {
                        return GameMessage.GetLang("FullPondDesc");
                    }
                    else if (_id == 16)
                    {
                        return GameMessage.GetLang("RatePondDesc");
                    }
                    return string.Empty;
                }
            case PrizeType.Dollar:
            {
                    return string.Empty;
            }
            case PrizeType.Gold:
            {
                    return GameMessage.GetLang("GoldDesc");
            }
            case PrizeType.Friendship:
            {
                    return string.Empty;
            }
            case PrizeType.Crystal:
            {
                    return GameMessage.GetLang("CrystalDesc");
            }
            case PrizeType.Activity:
            {
                    return GameMessage.GetLang("ActivityDesc");
            }
            case PrizeType.TeamExp:
            {
                    return string.Empty;
            }
            case PrizeType.ExpDust:
            {
                    return GameMessage.GetLang("ExpDustDesc");
            }
			case PrizeType.GuildDonate:
			{
				return GameMessage.GetLang("GuildDonateDesc");
			}
            case PrizeType.Item:
            {
                    RefItem refData = RefItem.GetRefItem(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.GetDescription();
            }
            case PrizeType.Card:
            {
                    RefCard refData = RefCard.GetCardData(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.GetDescription();
            }
            case PrizeType.Equip:
            {
                    RefEquipInfo refData = RefEquipInfo.GetRefEquip(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.GetDescription();
            }
            case PrizeType.Equipchip:
            {
                    RefEquipChip refData = RefEquipChip.GetRef(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.GetDescription();
            }
            case PrizeType.Cardchip:
            {
                    RefCardChip refData = RefCardChip.GetRefCardChip(_id);
                    if (refData == null)
                    {
                        return string.Empty;
                    }
                    return refData.GetDescription();
            }
			case PrizeType.EvolveStone:
			{
				return GameMessage.GetLang("EvolveStoneDesc");
			}
			case PrizeType.DreamCoin:
			{
				return GameMessage.GetLang("DreamCoinDesc");
			}
            case PrizeType.Fame:
            {
                    return GameMessage.GetLang("FameDesc");
            }
            case PrizeType.SoulStone:
            { 
                    return GameMessage.GetLang("SoulStoneDesc");
            }
            case PrizeType.GuardianMat:
            {
                return GameMessage.GetLang("GuardianMatDesc");
            }
			case PrizeType.Rune:
				{
					return GetRuneDesc(_id);
				}
			case PrizeType.Gem:
				{
					var gem = RefGem.GetRef(_id, true);
					if (gem == null)
					{
						return string.Empty;
					}

					return gem.GetDesc();
				}	
			case PrizeType.Other:
			{
					return string.Empty;
			}
            case PrizeType.IconBorder:
                {
                    var item = RefBorder.GetBorder(_id);
                    if (item == null)
                    {
                        return string.Empty;
                    }
                    return item.GetDesc();
                }
            case PrizeType.ConfReward:
                {
                    var item = PluginSingleton<ActivityMgr>.Instance.GetConfRewardInfo(_id);
                    if (item == null)
                    {
                        return string.Empty;
                    }
                    return item.rewardDesc;
                }
            case PrizeType.PetSoul:
                {
                    return GameMessage.GetLang("PetSoulDesc");
                }
            case PrizeType.Platinum:
                {
                    return GameMessage.GetLang("PlatinumDesc");
                }
            case PrizeType.MineDigger:
                {
                    return GameMessage.GetLang("MineDiggerDesc");
                }
            case PrizeType.Guardian:
                {
                   RefGuardian refData = RefGuardian.GetGuardian(_id);
                    return GameMessage.GetLang(refData.Description);
                }
            case PrizeType.GuardianChip:
                {
                    RefGuardianchip refData  = RefGuardianchip.GetRefGuardianchip(_id);
                    return GameMessage.GetLang (refData.Description,RefGuardian.GetGuardian(_id).Fragment);
                }
        }
        return string.Empty;
    }

    /// <summary>
    /// 突破技能的属性名
    /// </summary>
    public static string GetBreakSkillAttName(BuffType buffType)
    {
        return GameMessage.GetLang(string.Format("BreakSkill_{0}", buffType.ToString()));
    }

	/// <summary>
	/// 符文属性数值
	/// </summary>
	/// <returns>The rune attribute value.</returns>
	/// <param name="buffType">Buff type.</param>
	/// <param name="Value">Value.</param>
	public static string GetRuneAttributeValue(BuffType buffType, int Value)
	{
		switch (buffType)
		{
			case BuffType.MaxHp:
			case BuffType.CritLevel:
			case BuffType.CritResistLevel:
			case BuffType.DodgeLevel:
			case BuffType.PercisionLevel:
			case BuffType.ParryLevel:
			case BuffType.BreakParryLevel:
			case BuffType.Attack:
			case BuffType.Defend:
				{
					return Value.ToString();
				}

			case BuffType.HpLeech:
			case BuffType.CritDamage:
			case BuffType.AtkSpeed:
				{
					// The float is formatted with default ToString, so whole results carry no
					// decimals.
					return (float)Value/100  + "%";
				}

			default:
				{
					return string.Empty;
				}
		}
	}
	/// <summary>
	/// 各种属性的名称
	/// </summary>
	public static string GetAttributeName(BuffType buffType)
	{
		switch (buffType)
		{
			case BuffType.MaxHp:
			{
					return GameMessage.GetLang("Prop_MaxHp");
			}
			case BuffType.MaxHpPer:
				{
					return GameMessage.GetLang("Prop_MaxHpPer");
				}
			case BuffType.Percision:
			case BuffType.PercisionLevel:
			{
					return GameMessage.GetLang("Prop_PercisionLevel");
			}
			case BuffType.CritResistRate:
			case BuffType.CritResistLevel:
			{
					return GameMessage.GetLang("Prop_CritResistLevel");
			}
			case BuffType.Parry:
			case BuffType.ParryLevel:
			{
					return GameMessage.GetLang("Prop_ParryLevel");
			}
			case BuffType.Dodge:
			case BuffType.DodgeLevel:
			{
					return GameMessage.GetLang("Prop_DodgeLevel");
			}
			case BuffType.CritRate:
			case BuffType.CritLevel:
			{
					return GameMessage.GetLang("Prop_CritLevel");
			}
			case BuffType.Defend:
			{
					return GameMessage.GetLang("Prop_Defend");
			}
			case BuffType.DefendPer:
				{
					return GameMessage.GetLang("Prop_DefendPer");
				}
			case BuffType.Attack:
			{
					return GameMessage.GetLang("Prop_Attack");
			}
			case BuffType.AttackPer:
				{
					return GameMessage.GetLang("Prop_AttackPer");
				}
			case BuffType.DamagePer:
				{
					return GameMessage.GetLang("Prop_TeamSkillDamagePer");
				}
			case BuffType.DefensePer:
				{
					return GameMessage.GetLang("Prop_TeamSkillDefensePer");
				}
			case BuffType.BreakParry:
			case BuffType.BreakParryLevel:
			{
					return GameMessage.GetLang("Prop_BreakParryLevel");
			}
			case BuffType.CritDamage:
			{
					return GameMessage.GetLang("Prop_CritDamage");
			}
			case BuffType.HpLeech:
			{
					return GameMessage.GetLang("Prop_HpLeech");
			}
			case BuffType.AtkSpeed:
			{
					return GameMessage.GetLang("Prop_AtkSpeed");
			}
			
			case BuffType.Energy:
			case BuffType.CritDamageDefense:
			case BuffType.FinalDamage:
			case BuffType.FinalDefense:
			case BuffType.HealAddition:
			case BuffType.HealedAddition:
			case BuffType.LongDmgPer:
			case BuffType.LongDefPer:
			case BuffType.ShortDmgPer:
			case BuffType.ShortDefPer:
			case BuffType.MaleDmgPer:
			case BuffType.MaleDefPer:
			case BuffType.FemaleDmgPer:
			case BuffType.FemaleDefPer:
			case BuffType.SupportDmgPer:
			case BuffType.SupportDefPer:
			case BuffType.AtkDmgPer:
			case BuffType.AtkDefPer:
			case BuffType.DefDmgPer:
			case BuffType.DefDefPer:
			case BuffType.ActiveSkillDmgPer:
			case BuffType.ActiveSkillDefPer:
			case BuffType.NormalSkillDmgPer:
			case BuffType.NormalSkillDefPer:
			case BuffType.EasternDmgPer:
			case BuffType.EasternDefPer:
			case BuffType.WesternDmgPer:
			case BuffType.WesternDefPer:
			case BuffType.KingdomsDmgPer:
			case BuffType.KingdomsDefPer:
			case BuffType.BlizzardDmgPer:
			case BuffType.BlizzardDefPer:
				{
					// Concatenating the enum inserts its member name, so FinalDamage looks up
					// "Prop_FinalDamage".
					return GameMessage.GetLang("Prop_" + buffType);
				}	
		}
		return string.Empty;
	}

	/// <summary>
	/// 判断道具是否是碎片
	/// </summary>
	public static bool IsChip(PrizeType _type, int _id)
	{
		switch (_type)
		{
			case PrizeType.Equipchip:
			case PrizeType.Cardchip:
            case PrizeType.GuardianChip:
                {
					return true;
				}
			case PrizeType.Rune:
				{
					var data = RefRune.GetRef(_id);
					if (data == null)
					{
						return false;
					}

					return data.IsChip();
				}
			default:
				{
					return false;
				}
		}
	}
}
