/// <summary>
/// Nine language codes numbered 0–8, with COUNT equal to nine.
/// </summary>
public enum ENUM_LANGUAGE
{
	CN,
	JP,
	KR,
	EN,
	TW,
	RU,
	XMT,
	TUR,
	ARAB,
	COUNT
}
