/*
 * Parses one signet table row, turning ActivationCondition into four SignetCondition entries. Each
 * entry's per-element gem thresholds unlock the bonus at the same index of ActivationAttribute and
 * ActivationValue. After LoadByLine, GetActivationAttrs checks a card's gem counts against each
 * condition and returns the bonuses that are met. Static lookups read the shared signets
 * dictionary keyed by ID.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefSignet : RefBase
{
	public int ID;

	public string Icon;

	public string Name;

	public CardQuality_Type Quality;

	public int ActivationUniItem;

	public string ActivationCondition;

	public List<BuffType> ActivationAttribute;

	public List<int> ActivationValue;

	public string Description;

	public bool IsDisplay;

	public bool IsUnlock;

	public List<SignetCondition> conditions = new List<SignetCondition>();

	public static Dictionary<int, RefSignet> signets = new Dictionary<int, RefSignet>();

	public override string GetFirstKeyName()
	{
		return "ID";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = base.GetInt("ID");
		Icon = base.GetString("Icon");
		Name = base.GetString("Name");
		Quality = (CardQuality_Type)(int)base.GetEnum("Quality", typeof(CardQuality_Type));
		ActivationUniItem = base.GetInt("ActivationUniItem");
		ActivationCondition = base.GetString("ActivationCondition");
		ActivationAttribute = GetList<BuffType>("ActivationAttribute", typeof(BuffType));
		ActivationValue = GetList<int>("ActivationValue", typeof(int));
		Description = base.GetString("Description");
		IsDisplay = base.GetBool("IsDisplay");
		IsUnlock = base.GetBool("IsUnlock");
		// Without condition text nothing is parsed, and conditions keeps whatever it held before.
		if (string.IsNullOrEmpty(ActivationCondition))
		{
			Debug.LogError(string.Format("数据配置错误.RefSignet 表的字段ActivationCondition{0}", ActivationCondition));
			return;
		}
		// Needs exactly four ';' groups, e.g. "2:0:0:0;0:2:0:0;0:0:2:0;0:0:0:2"; empty pieces are
		// dropped before counting.
		string[] array = ActivationCondition.Split(new char[1] { ';' }, StringSplitOptions.RemoveEmptyEntries);
		if (array.Length != 4)
		{
			Debug.LogError(string.Format("策划配置错误.RefSignet 表的字段ActivationCondition{0}", ActivationCondition));
			return;
		}
		try
		{
			// Cleared so that reloading the row does not append duplicate conditions.
			conditions.Clear();
			for (int i = 0; i < array.Length; i++)
			{
				// Each group's ':'-separated numbers are thresholds in Wind, Earth, Water, Fire
				// order.
				List<int> list = GetList<int>(array[i], typeof(int), ':');
				SignetCondition signetCondition = new SignetCondition();
				AttrInfo value = new AttrInfo();
				// If either list has fewer than four entries this throws; the catch logs it and
				// keeps the conditions added so far.
				value.SetValue(ActivationAttribute[i], ActivationValue[i]);
				signetCondition.SetData(list, value);
				conditions.Add(signetCondition);
			}
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.ToString());
		}
	}

	public static RefSignet GetRef(int _refId, bool _log = true)
	{
		RefSignet value = null;
		// Returns null for a missing id; passing _log false suppresses the error log.
		if (!signets.TryGetValue(_refId, out value) && _log)
		{
			Debug.LogError("RefSignet,没有配置_refId：" + _refId);
		}
		return value;
	}

	public string GetName()
	{
		return RefLanguage.GetLang(Name);
	}

	public string GetDescription()
	{
		return RefLanguage.GetLang(Description);
	}

	public static int FindSignetRefId(int _itemId)
	{
		// Adds 60000 to the item id, scans every signet linearly for that ActivationUniItem and
		// returns the first match, or 0 after logging.
		int num = 60000 + _itemId;
		foreach (RefSignet value in signets.Values)
		{
			if (value.ActivationUniItem == num)
			{
				return value.ID;
			}
		}
		Debug.LogError("罗盘解锁道具itemId反向查找罗盘,查找不到罗盘解锁道具ID为" + num + "的罗盘, 罗盘解锁道具itemId: " + _itemId);
		return 0;
	}

	public List<AttrInfo> GetActivationAttrs(CardSignetInfo cardSignet)
	{
		List<AttrInfo> list = new List<AttrInfo>();
		int elementGemCount = cardSignet.GetElementGemCount(ElementType.Wind);
		int elementGemCount2 = cardSignet.GetElementGemCount(ElementType.Earth);
		int elementGemCount3 = cardSignet.GetElementGemCount(ElementType.Water);
		int elementGemCount4 = cardSignet.GetElementGemCount(ElementType.Fire);
		// Example: Wind 3 and Earth 1 against thresholds 2:1:0:0 passes since 3>=2 and 1>=1, so
		// that bonus is added.
		for (int i = 0; i < conditions.Count; i++)
		{
			SignetCondition signetCondition = conditions[i];
			bool flag = true;
			for (int j = 0; j < signetCondition.condUnits.Count; j++)
			{
				SignetCondUnit signetCondUnit = signetCondition.condUnits[j];
				// A zero threshold is skipped, so an all-zero group always grants its bonus.
				if (signetCondUnit.count != 0)
				{
					switch (signetCondUnit.element)
					{
					case ElementType.Wind:
						flag &= elementGemCount >= signetCondUnit.count;
						break;
					case ElementType.Earth:
						flag &= elementGemCount2 >= signetCondUnit.count;
						break;
					case ElementType.Water:
						flag &= elementGemCount3 >= signetCondUnit.count;
						break;
					case ElementType.Fire:
						flag &= elementGemCount4 >= signetCondUnit.count;
						break;
					}
				}
			}
			if (flag)
			{
				AttrInfo item = new AttrInfo();
				item.SetValue(ActivationAttribute[i], ActivationValue[i]);
				list.Add(item);
			}
		}
		return list;
	}
}
