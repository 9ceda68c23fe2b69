/// <summary>
/// 平衡竞技场英雄品质: 特殊品质的英雄为免费英雄
/// </summary>
public enum HeroQuality
{
	HeroQulity_SPECIAL = (int)CardQuality_NewType.CardQuality_Red,
}
