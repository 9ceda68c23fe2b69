/*
 * Holds one row of a buff table: LoadByLine copies each named column into a field, and GetNodeBuff
 * looks a buff up by id in the static nodeBuffMap, which this class reads but never fills.
 */
using core.ProtoEnum;
using System.Collections.Generic;
using UnityEngine;

public class RefRichRiskBuff : RefBase
{
	public int BuffId;

	public RichRiskBuffType BuffType;

	public int Value;

	public string BuffDesc;

	public string BuffName;

	public string IconId;

	public int Quality;

	public static Dictionary<int, RefRichRiskBuff> nodeBuffMap = new Dictionary<int, RefRichRiskBuff>();

	public override string GetFirstKeyName()
	{
		return "BuffId";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.BuffId = this.GetInt("BuffId");
		// GetEnum's result is unboxed to int and then cast to RichRiskBuffType.
		this.BuffType = (RichRiskBuffType)((int)this.GetEnum("BuffType", typeof(RichRiskBuffType)));
		this.Value = this.GetInt("Value");
		this.BuffDesc = this.GetString("BuffDesc");
		this.BuffName = this.GetString("BuffName");
		this.IconId = this.GetString("IconId");
		this.Quality = this.GetInt("Quality");
	}

	public static RefRichRiskBuff GetNodeBuff(int _id)
	{
		RefRichRiskBuff result = null;
		// A missing id is logged, not thrown, so callers get null and must check for it.
		if (!RefRichRiskBuff.nodeBuffMap.TryGetValue(_id, out result))
		{
			Debug.LogError("不存在这个buffid : " + _id);
		}
		return result;
	}
}
