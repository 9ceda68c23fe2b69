/*
 * Builds display text for a suit attribute: its name, then its base AttrValue, with extraAttrValue
 * added once fireExtra is set. Colored output wraps the text in [rrggbb]...[-] tags.
 */
using UnityEngine;

/// <summary>
/// 套装属性区别于常规属性
/// </summary>
public class SuitAttr : AttrInfo
{
	//已激活
	public bool fireExtra = false;
	//额外属性
	public int extraAttrValue = 0;

	/// <summary>
	/// 获得属性描述
	/// </summary>
	public string GetSuitAttrDesc(bool fireNormal, bool useColor = false)
	{
		string str = GetName();
		// For example, with AttrValue 10 and extraAttrValue 5, fireExtra shows the value of 15 in
		// red. Otherwise the value of 10 is shown with "(5)" after it.
		if (fireExtra)
		{
			str = str + GetValue((AttrValue + extraAttrValue), true);
			if (useColor)
			{
				str = string.Format("[ff0000]{0}[-]", str);
			}
		}
		else if (fireNormal)
		{
			str = str + GetValue(AttrValue, true);
			string str2 = string.Empty;
			// The bracketed extra value appears only when it is positive, and it is grey when
			// colored.
			if (extraAttrValue > 0)
			{
				str2 = string.Format("({0})", GetValue(extraAttrValue, true));
			}
			if (useColor)
			{
				str = string.Format("[00ff00]{0}[-]", str);
				if (str2 != string.Empty)
				{
					str2 = string.Format("[999999]{0}[-]", str2);
				}
			}
			str += str2;
		}
		else
		{
			// When neither flag is set, the whole text, including any extra, is grey.
			str = str + GetValue(AttrValue, true);
			if (extraAttrValue > 0)
			{
				str += string.Format("({0})", GetValue(extraAttrValue, true));
			}
			if (useColor)
			{
				str = string.Format("[999999]{0}[-]", str);
			}
		}
		return str;
	}

	/// <summary>
	/// 获得属性描述，不加颜色
	/// </summary>
	public string GetSuitDesc()
	{
		string str = GetName();
		if (fireExtra)
		{
			str = str + GetValue((AttrValue + extraAttrValue), true);
		}
		else
		{
			str = str + GetValue(AttrValue, true);
		}
		return str;
	}
}
