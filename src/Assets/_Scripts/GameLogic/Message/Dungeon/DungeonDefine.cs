/// <summary>
/// Defines a dungeon condition state and a DungeonType. In DungeonType, combat modes occupy values
/// 0–23, and shop and other entries follow from 24.
/// </summary>
public enum DungeonConditionState
{
	Fail,
	Complete,
	Doing
}

public enum DungeonType
{
	None,
	Normal,
	Boss,
	FriendArena,
	Arena,
	BarrierArena,
	Championship,
	ManualArena,
	Trail,
	Endless,
	Element,
	Teach,
	WorldBoss,
	GuildDungeon,
	GuildBattlePVE,
	GuildBattlePVP,
	TDDefense,
	TDAttack,
	HonorArena,
	LadderArena,
	GuildFinalPvp,
	GuildFinalPveOne,
	GuildFinalPveMore,
	BalanceArena,
	/// <summary>
	/// The explicit 24 equals the implicit next value after BalanceArena at 23, so AdventureMine
	/// ends at 34.
	/// </summary>
	Shop = 24,
	GuildShop,
	WorldShop,
	Divination,
	ShopMagicBox,
	ShopSecret,
	FirstBuy,
	SearchDungeon,
	PetShop,
	ThreeMatch,
	AdventureMine
}
