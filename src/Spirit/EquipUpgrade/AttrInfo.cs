/// <summary>
/// 一条属性: 类型 + 数值 (百分比属性以万分之一计)
/// </summary>
public class AttrInfo
{
	public BuffType AttrType;
	public int AttrValue;

	public void SetValue(BuffType _type, int _value)
	{
		AttrType = _type;
		AttrValue = _value;
	}

	public string GetName()
	{
		return GeneralDefine.GetPropName(AttrType);
	}

	public string GetValue(int _value, bool _plus)
	{
		// This formats the _value argument, not AttrValue. For a percent type, 1250 becomes 12.5
		// and prints as "12.5%", or "+12.5%" when _plus is true.
		string str = GeneralDefine.IsPercentBuff(AttrType) ? string.Format("{0:N1}%", _value / 100f) : _value.ToString();
		return _plus ? "+" + str : str;
	}
}
