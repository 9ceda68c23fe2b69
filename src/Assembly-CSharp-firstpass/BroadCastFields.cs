/// <summary>
/// Labels broadcast categories: fight scenes, item types, legend cards and five item quality tiers,
/// numbered in order from None at 0.
/// </summary>
public enum BroadCastFields
{
	None,
	FightScene_Arena,
	FightScene_EndlessLevel,
	FightScene_TrialLevel,
	ItemType_Equip,
	ItemType_Card,
	ItemType_Rune,
	CardType_Legend,
	ItemQuality_Type_White,
	ItemQuality_Type_Green,
	ItemQuality_Type_Blue,
	ItemQuality_Type_Purple,
	ItemQuality_Type_Orange
}
