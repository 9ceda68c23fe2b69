/// <summary>
/// Named integer constants for the game's settings, login stages, battle commands, guild events,
/// shops, rewards and UI, declared as plain enums with no logic. Every member has an explicit
/// number, so the values stay fixed even if members are moved. GameStage, Language,
/// MessageWindowType, OnTimeMsgType, ReqType, SendType and TargetSelect start at 1, so their
/// default value 0 names no member. GuildJob, MineCaveType, MineQuality, TaskStateType and TeamType
/// end with a Count, Num or Max member that equals the number of members declared before it.
/// </summary>
public enum GameQualityLevel
{
	Fastest = 0,
	Fast = 1,
	Simple = 2,
	Good = 3,
	Beautiful = 4,
	Fantastic = 5,
}

public enum GameStage
{
	Launch = 1,
	Login = 2,
	CharacterCreation = 3,
	City = 4,
	Guild = 5,
	Dungeon = 6,
	Test = 7,
}

/// <summary>
/// Values 1 to 15 form five colour tiers of three grades each. (value - 1) / 3 gives the tier, from
/// 0 for White to 4 for Orange, and (value - 1) % 3 + 1 gives the grade. For Blue_2 = 8, (8 - 1) /
/// 3 = 2 is Blue and 7 % 3 + 1 = 2. None = 0 falls outside both formulas.
/// </summary>
public enum GemQuality
{
	None = 0,
	White_1 = 1,
	White_2 = 2,
	White_3 = 3,
	Green_1 = 4,
	Green_2 = 5,
	Green_3 = 6,
	Blue_1 = 7,
	Blue_2 = 8,
	Blue_3 = 9,
	Purple_1 = 10,
	Purple_2 = 11,
	Purple_3 = 12,
	Orange_1 = 13,
	Orange_2 = 14,
	Orange_3 = 15,
}

public enum GemSettingType
{
	None = 0,
	Equip = 1,
	UnEquip = 2,
	Replace = 3,
}

public enum GenderType
{
	Neutral = 0,
	Male = 1,
	Female = 2,
}

public enum GuessChestReason
{
	Unknown = 0,
	ArenaOnce = 1,
	TJArenaOnce = 2,
	JinBiaoSaiOnce = 3,
	GloryArena = 4,
	RichRisk = 5,
	SearchPalace = 6,
}

public enum GuideGroupType
{
	None = 0,
	Newbie = 1,
	Trigger = 2,
}

public enum GuideType
{
	Click = 0,
	Focus = 1,
	Widget = 2,
	Dialogue = 3,
	GuideWindow = 4,
}

public enum GuildBuildingType
{
	GBType_None = 0,
	GBType_CopySchool = 1,
	GBType_ArenaSchool = 2,
	GBType_WelfareHouse = 3,
	GBType_Shop = 4,
}

/// <summary>
/// The numbers do not follow the order of the rounds in the names. The eighth- and quarter-final
/// states (6 to 11) come after Close and NotEnough, so a range check such as state &lt; Finals also
/// leaves out InEighth = 7.
/// </summary>
public enum GuildFinalState
{
	WaitSemifinals = 0,
	Semifinals = 1,
	WaitFinals = 2,
	Finals = 3,
	Close = 4,
	NotEnough = 5,
	WaitEighth = 6,
	InEighth = 7,
	WaitQuarter = 8,
	InQuarter = 9,
	EndEighth = 10,
	EndQuarter = 11,
}

public enum GuildJob
{
	President = 0,
	Elder = 1,
	Member = 2,
	/// <summary>
	/// Count is not a job. With President, Elder and Member at 0 to 2, its value 3 fits as the
	/// length of an array indexed by job.
	/// </summary>
	Count = 3,
}

public enum GuildLevelState
{
	Locked = 0,
	Free = 1,
	Prepare = 2,
	Fighting = 3,
}

/// <summary>
/// Semifinal, final and third-place matches take 0 to 3. EighthFinalN equals N + 3 and
/// QuarterFinalN equals N + 11, so EighthFinal5 = 8 and QuarterFinal2 = 13, with no gap between the
/// two runs.
/// </summary>
public enum GuildMatchType
{
	Semifinals14 = 0,
	Semifinals23 = 1,
	FinalsMatch = 2,
	ThirdMatch = 3,
	EighthFinal1 = 4,
	EighthFinal2 = 5,
	EighthFinal3 = 6,
	EighthFinal4 = 7,
	EighthFinal5 = 8,
	EighthFinal6 = 9,
	EighthFinal7 = 10,
	EighthFinal8 = 11,
	QuarterFinal1 = 12,
	QuarterFinal2 = 13,
	QuarterFinal3 = 14,
	QuarterFinal4 = 15,
}

public enum GuildWarState
{
	Close = 0,
	Plunder = 1,
	Garrison = 2,
	Pause = 3,
	NotOpen = 4,
	GuildBattle = 5,
}

public enum HallowNodeState
{
	None = 0,
	Cannot_Activate = 1,
	Can_Activate = 2,
	Activated = 3,
	Done = 4,
}

public enum HallowUpgradeMode
{
	FastActivate = 0,
	FastUpgrade = 1,
}

public enum Investment_Type
{
	None = 0,
	Primary = 1,
	Intermediate = 2,
	Advanced = 3,
}

public enum ItemUseType
{
	None = 0,
	Normal = 1,
	GoldCard = 2,
	Chests = 3,
	OpenDivination = 4,
	SpecialChests = 5,
	Box_Gold = 6,
	Box_Silver = 7,
	RefreshShop = 8,
	Box_Crystal = 9,
	Box_Crystal2 = 10,
	Box_Crystal3 = 11,
	FriendFight = 12,
	Gem = 13,
	SignetKey = 14,
}

public enum JBSGroupEvent
{
	None = 0,
	JBSEvent_Join = 1,
	JBSEvent_Advance = 2,
}

/// <summary>
/// There are four 8to4 groups (1 to 4), two 4to2 groups (5, 6) and one final group (7), seven in
/// all. These ranges line up with JBSRoomRound's Round_8to4, Round_4to2 and Round_Final.
/// </summary>
public enum JBSGroupNo
{
	None = 0,
	Group_8to4_A = 1,
	Group_8to4_B = 2,
	Group_8to4_C = 3,
	Group_8to4_D = 4,
	Group_4to2_E = 5,
	Group_4to2_F = 6,
	Group_Final_G = 7,
}

public enum JBSGroupStatus
{
	None = 0,
	Group_Ready = 1,
	Group_Forestall = 2,
	Group_Fighting = 3,
	Group_End = 4,
}

/// <summary>
/// Rank rewards take 1 to 4 and join rewards 5 to 8, in the same placement order. Each JoinReward
/// value is its RankReward value plus 4, so RankReward_3_4 = 3 pairs with JoinReward_3_4 = 7.
/// </summary>
public enum JBSRewardType
{
	None = 0,
	RankReward_1 = 1,
	RankReward_2 = 2,
	RankReward_3_4 = 3,
	RankReward_5_8 = 4,
	JoinReward_1 = 5,
	JoinReward_2 = 6,
	JoinReward_3_4 = 7,
	JoinReward_5_8 = 8,
}

/// <summary>
/// The rounds run from 1 to 3 in name order, with Round_Over = 4 after the last one.
/// </summary>
public enum JBSRoomRound
{
	None = 0,
	Round_8to4 = 1,
	Round_4to2 = 2,
	Round_Final = 3,
	Round_Over = 4,
}

/// <summary>
/// There is no None member, so the default value 0 is Type_DropBlood.
/// </summary>
public enum LabelType
{
	Type_DropBlood = 0,
	Type_AddBlood = 1,
	Type_Crit = 2,
	Type_Skill = 3,
	Type_EnemyDropBlood = 4,
	Type_Dodge = 5,
	Type_ParrySelf = 6,
	Type_ParryEnemy = 7,
	Type_Immune = 8,
	Type_ImmuneBuff = 9,
	Type_RestraintSelf = 10,
	Type_RefrainedSelf = 11,
	Type_RestraintEnemy = 12,
	Type_RefrainedEnemy = 13,
	Type_NormalNumber = 14,
	Type_DivineNumber = 15,
	Type_ArenaRank = 16,
}

/// <summary>
/// The numbers differ from MutilLanZone: zhCN is 2 here but CN is 1 there. Casting between the two
/// enums therefore does not pair matching names.
/// </summary>
public enum Language
{
	enUS = 1,
	zhCN = 2,
	jaJP = 3,
}

public enum LevelCondition
{
	Alive = 0,
	Kill = 1,
	KillAll = 2,
	ProtectHpMore = 3,
	LimitTime = 4,
	TotalHpPerMore = 5,
	EveryOneHpPerMore = 6,
	LimitDead = 7,
	Gender = 8,
}

public enum LevelType
{
	None = 0,
	NORMAL = 1,
	BOSS = 2,
}

public enum LightenType
{
	None = 0,
	AddBuff = 1,
	NewSkill = 2,
	PassiveSkill = 3,
}

public enum LoginStyle
{
	NONE = 0,
	ReloginSDK = 1,
}

public enum MailAction
{
	None = 0,
	AddMail = 1,
	DelMail = 2,
	PickUpMail = 3,
}

public enum MailType
{
	None = 0,
	Message = 1,
	Prize = 2,
	Custom = 3,
	CustomReward = 4,
}

public enum MarkType
{
	None = 0,
	Injured = 1,
	SunderArmor = 2,
	Poisoning = 3,
	Frost = 4,
	Burn = 5,
	Small = 6,
}

/// <summary>
/// MagicBox is 2 here but 3 in StoreType, so a MarketTab value cannot be cast to the StoreType of
/// the same name.
/// </summary>
public enum MarketTab
{
	None = 0,
	Gold = 1,
	MagicBox = 2,
	Secret = 3,
	Limited = 4,
}

public enum MessageWindowType
{
	Log = 1,
	Warning = 2,
	SystemPrompt = 3,
	FlyUp = 4,
	Wallpaper = 5,
	NpcPrompt = 6,
	Achievement = 7,
}

public enum MineCaveType
{
	Green = 0,
	Blue = 1,
	Red = 2,
	Yellow = 3,
	Num = 4,
}

public enum MinePointStatus
{
	Empty = 0,
	Stationed = 1,
	Invite = 2,
}

public enum MineQuality
{
	White = 0,
	Green = 1,
	Blue = 2,
	Purple = 3,
	Orange = 4,
	Num = 5,
}

public enum MineSlotState
{
	NotOpen = 0,
	Opened = 1,
	Finished = 2,
}

public enum MineType
{
	MineType_Gold = 0,
	MineType_Dust = 1,
	MineType_EvolveStone = 2,
	MineType_Empty = 3,
}

public enum MonsterAIType
{
	None = 0,
	Patrol = 1,
	Argo = 2,
}

public enum MonsterType
{
	None = 0,
	Hard = 1,
	Boss = 2,
	Elite = 3,
}

public enum MonthCardType
{
	NONE = 0,
	GeneralCard = 1,
	SuperCard = 2,
}

/// <summary>
/// Values are zero-based, one below the calendar month number. actions_month_may = 4 pairs with
/// month 5, the same offset that DateTime.Month - 1 gives.
/// </summary>
public enum MonthType
{
	actions_month_jan = 0,
	actions_month_feb = 1,
	actions_month_mar = 2,
	actions_month_apr = 3,
	actions_month_may = 4,
	actions_month_jun = 5,
	actions_month_jul = 6,
	actions_month_aug = 7,
	actions_month_sep = 8,
	actions_month_oct = 9,
	actions_month_nov = 10,
	actions_month_dec = 11,
}

public enum MsgFromTo
{
	NONE = 0,
	SystemAnounce = 1,
	CommonAnounce = 2,
	WorldTalk = 3,
}

public enum MutilLanZone
{
	None = 0,
	CN = 1,
	KR = 2,
	JP = 3,
	US = 4,
}

public enum NotificationType
{
	Shop_Refresh = 0,
	Get_Activity = 1,
	Activity_Reach_Max = 2,
	Boss_Friend_Invitation = 3,
	Whisper = 4,
	Arena_Attacked = 5,
	World_Boss = 6,
}

public enum ObjectType
{
	Unknown = 0,
	Mob = 1,
	Player = 2,
	Boss = 3,
}

public enum OnTimeMsgType
{
	Second = 1,
	Minute = 2,
	Hour = 3,
	Day = 4,
}

public enum OwnCardType
{
	Self = 0,
	Mercenary = 1,
	AllMercenary = 2,
	AllCards = 3,
	IgnoreSameCard = 4,
	LadderCards = 5,
	EnClimbTowerActivity = 6,
	BalanceAtkCards = 7,
	BalanceDefCards = 8,
}

public enum PageVisitType
{
	LevelCompetePage = 0,
	PowerCompetePage = 1,
}

public enum PetState
{
	Free = 0,
	InBattle = 1,
	InCard = 2,
}

public enum PickUpType
{
	None = 0,
	ByDay = 1,
	ByCount = 2,
}

public enum PlayerIconType
{
	None = 0,
	Default = 1,
	Hero = 2,
	Awaken = 3,
}

public enum PlayerPendingEventType
{
	None = 0,
	Mail = 1,
}

public enum PlayerVariableType
{
	NONE = 0,
	TD_Attack_Times = 1,
}

/// <summary>
/// The time units from Seconds = 6 to Weeks = 10 go up in length, so within that run a larger value
/// means a longer unit.
/// </summary>
public enum PluralUnit
{
	None = 0,
	Times = 1,
	Diamonds = 2,
	TalentPoints = 3,
	Challenges = 4,
	EliteLevels = 5,
	Seconds = 6,
	Minutes = 7,
	Hours = 8,
	Days = 9,
	Weeks = 10,
	Purchase = 11,
	Race = 12,
	PhysicalDan = 13,
	DreamCoin = 14,
	FateTime = 15,
}

public enum PrizeType
{
	None = 0,
	Dollar = 1,
	Gold = 2,
	Friendship = 3,
	Crystal = 4,
	Activity = 5,
	TeamExp = 6,
	Item = 7,
	Card = 8,
	Equip = 9,
	Equipchip = 10,
	Spar = 11,
	Sparchip = 12,
	Cardchip = 13,
	DreamCoin = 14,
	SkillPoint = 15,
	SoulStone = 16,
	EvolveStone = 17,
	Fame = 18,
	CardTeamExp = 19,
	SoulCrystal = 20,
	Rune = 21,
	ExpDust = 22,
	GuildDonate = 23,
	FlameGold = 24,
	VipExp = 25,
	Other = 26,
	Gem = 27,
	IconBorder = 28,
	ConfReward = 29,
	GuardianMat = 30,
	Guardian = 31,
	GuardianChip = 32,
	PetSoul = 33,
	MineDigger = 34,
	Platinum = 35,
}

public enum RandomCard_Type
{
	None = 0,
	Normal = 1,
	Rare = 2,
	Special = 3,
	Magic = 4,
	Activity = 5,
	Earth = 6,
	Water = 7,
	Fire = 8,
	Wind = 9,
	KrActivity = 10,
}

public enum RandomChestType
{
	GuessChest = 0,
}

public enum RangeType
{
	None = 0,
	Single = 1,
	Circle = 2,
	Sector = 3,
	Line = 4,
	Eject = 5,
}

public enum Rank_Type
{
	None = 0,
	ArenaIntegral = 1,
}

public enum ReBirth_Type
{
	None = 0,
	Card = 1,
	Equip = 2,
}

public enum Recyle_ItemType
{
	Card = 0,
	CardChip = 1,
	Equip = 2,
	EquipChip = 3,
	Rune = 4,
	Guardian = 5,
	GuardianChip = 6,
}

public enum Recyle_Type
{
	None = 0,
	Melt = 1,
	Recast = 2,
	Sell = 3,
	Merge = 4,
	Break = 5,
}

public enum Recyle_ViewType
{
	None = 0,
	Card = 1,
	Equip = 2,
	Rune = 3,
	CardAndEqup = 4,
	Guardian = 5,
}

public enum RelationshipType
{
	None = 0,
	Restriction_To = 1,
	Be_Restriction = 2,
}

/// <summary>
/// Requests take 1 to 13 and notifications 14 to 18. NorifyMultiCast = 16 falls in the notification
/// run despite its spelling.
/// </summary>
public enum ReqType
{
	ReqMove = 1,
	ReqDoubleClick = 2,
	ReqMouseCastSkill = 3,
	ReqButtonCastSkill = 4,
	ReqGetBloodHeal = 5,
	ReqGetEnergyRecovery = 6,
	ReqGuideStop = 7,
	ReqQuickWave = 8,
	ReqFocusTower = 9,
	ReqShowAll = 10,
	ReqTowerTeamMove = 11,
	ReqTowerCameraMove = 12,
	ReqSwitchLeader = 13,
	NotifyStop = 14,
	NotifyCastSkillSuccess = 15,
	NorifyMultiCast = 16,
	NotifyCastSkillEnd = 17,
	NotifyChangeFocus = 18,
}

public enum ReservePos
{
	Support = 0,
	Strike = 1,
	Assists = 2,
}

public enum RichRiskBuffType
{
	MultiplePrize = 0,
	MultipleScore = 1,
}

public enum RoleType
{
	Normal = 0,
	Other = 1,
	Summon = 2,
	Mirror = 3,
}

/// <summary>
/// Values run without gaps from 0 to 44. The Recyle_ entries 27 to 31 follow Recyle_Type's order,
/// each being that member's value plus 26, so Recyle_Sell = 29 matches Recyle_Type.Sell = 3.
/// </summary>
public enum RuleType
{
	TD = 0,
	HERO = 1,
	CARDDETAIL = 2,
	SKILL = 3,
	GuildWar = 4,
	Championship = 5,
	CardRebreak = 6,
	TreasureKing = 7,
	SpecialDivination = 8,
	SignetSet = 9,
	ActivityRechargeGift = 10,
	ActivityFlameGold = 11,
	ActivityCollectGift = 12,
	ActivityVipGift = 13,
	ActivityRechargeDraw = 14,
	ActivityInvestment = 15,
	ActivityFate = 16,
	ActivitySevenLogin = 17,
	ActivityLevelReward = 18,
	ActivityCrystalDraw = 19,
	ActivityLimitTuan = 20,
	ActivityDivination = 21,
	ActivityConsumeGift = 22,
	ActivitySearch = 23,
	HonorArena = 24,
	HonorArenaInvest = 25,
	LadderArena = 26,
	Recyle_Melt = 27,
	Recyle_Recast = 28,
	Recyle_Sell = 29,
	Recyle_Merge = 30,
	Recyle_Break = 31,
	Guardian = 32,
	Inherit = 33,
	GuildFinalOpponents = 34,
	GuildFinalBattle = 35,
	RichRisk = 36,
	PuzzleLink = 37,
	SearchLevel = 38,
	Hallows = 39,
	QueueWaiting = 40,
	ActivityTowerTab = 41,
	ActivityTower = 42,
	BalanceArena = 43,
	UpRed = 44,
}

public enum RuneEquipState
{
	NoSet = 0,
	CanSet = 1,
	CanMerge = 2,
	NoRune = 3,
	Equip = 4,
}

public enum RuneMaterialType
{
	None = 0,
	RuneChip = 1,
	Rune = 2,
}

public enum SearchLevelStatus
{
	None = 0,
	Done = 1,
	Current = 2,
	Lock = 3,
}

/// <summary>
/// From 2 to 15 the conditions come in Min/Max pairs, with the Min member even and the Max member
/// odd (HpMin = 4, HpMax = 5). DamageMax = 18 and DamageMin = 19 reverse that order. Attacker,
/// HatredMax, Random and the filters from 20 on have no pair.
/// </summary>
public enum SelectConditions
{
	None = 0,
	Attacker = 1,
	MaxHpMin = 2,
	MaxHpMax = 3,
	HpMin = 4,
	HpMax = 5,
	HpPerMin = 6,
	HpPerMax = 7,
	EnergyMin = 8,
	EnergyMax = 9,
	AttackMin = 10,
	AttackMax = 11,
	DefendMin = 12,
	DefendMax = 13,
	DistanceMin = 14,
	DistanceMax = 15,
	HatredMax = 16,
	Random = 17,
	DamageMax = 18,
	DamageMin = 19,
	ActorId = 20,
	CampType = 21,
	ElementType = 22,
	CombatType = 23,
}

/// <summary>
/// The dungeon-creation messages fill 9 to 32 without gaps, from CreatDungeon to
/// CreatBalanceDungeon. CreatTeachDungeon sits apart at 101, so a range check over 9 to 32 misses
/// it. The Cmd-prefixed actor commands run from 48 to 69.
/// </summary>
public enum SendType
{
	CreatMob = 1,
	CreatPlayer = 2,
	CreatGate = 3,
	CreatGuardian = 4,
	PlayGuardianSkill = 5,
	RefreshPlayerView = 6,
	RefreshReserve = 7,
	DestroyActor = 8,
	CreatDungeon = 9,
	CreatHardNormal = 10,
	CreatArena = 11,
	CreatFriendArena = 12,
	CreatBoss = 13,
	CreatWorldBoss = 14,
	CreatTrail = 15,
	CreatEndless = 16,
	CreatElement = 17,
	CreatManualArena = 18,
	CreateGuildDungeon = 19,
	CreatTDDefenseDungeon = 20,
	CreatTDAttackDungeon = 21,
	CreatTourment = 22,
	CreatGuildBattlePve = 23,
	CreatGuildBattlePvp = 24,
	CreatGuildFinalPvp = 25,
	CreatGuildFinalPveOne = 26,
	CreatGuildFinalPveMore = 27,
	CreatHonorDungeon = 28,
	CreatLadderDungeon = 29,
	CreatBarrierArena = 30,
	CreatSearch = 31,
	CreatBalanceDungeon = 32,
	ReturnCity = 33,
	ReturnGuild = 34,
	CreatBullet = 35,
	PlayEffect = 36,
	PlayBuffEffect = 37,
	PlayArriveEffect = 38,
	StopEffect = 39,
	ChangeColor = 40,
	ReplaceMat = 41,
	ShowGoldCoin = 42,
	BattleGetGold = 43,
	BattleScoreChange = 44,
	ShowBlood = 45,
	ShowEnergy = 46,
	ShowSword = 47,
	CmdMoveTo = 48,
	CmdStopMove = 49,
	CmdInjury = 50,
	CmdHeal = 51,
	CmdShowEnergyEffect = 52,
	CmdCastSkill = 53,
	CmdCastPassiveSkill = 54,
	CmdCastToIdle = 55,
	CmdDie = 56,
	CmdReBirth = 57,
	CmdVictory = 58,
	CmdKnockDown = 59,
	CmdShowKillBoss = 60,
	CmdShowActiveSkill = 61,
	CmdCharge = 62,
	CmdSetRotation = 63,
	CmdPreSkill = 64,
	CmdShowWinTeam = 65,
	CmdBeControlled = 66,
	CmdBeSilence = 67,
	CmdAnimSpeedChange = 68,
	CmdKillPlayer = 69,
	SpeedChange = 70,
	SpeedUp = 71,
	SpeedAddUp = 72,
	AtkSpeedChange = 73,
	ScaleChange = 74,
	EnergyChange = 75,
	HpChange = 76,
	MoveStateChange = 77,
	AttackStateChange = 78,
	BattleStateChange = 79,
	ArenaClickBg = 80,
	BossAppear = 81,
	DrawSkillRange = 82,
	EndFight = 83,
	CancelCmd = 84,
	BeginFight = 85,
	BulletTimeStart = 86,
	BulletTimeEnd = 87,
	BossDungeonStart = 88,
	ChangeToLeader = 89,
	ChangeBattleTime = 90,
	ChangeGuildWarTime = 91,
	ChangeBattleWave = 92,
	ChangeBattleCondition = 93,
	ChangeWorldBossOverLimit = 94,
	ChangeKillNum = 95,
	ChangeDamage = 96,
	ShowGuildBuff = 97,
	ShowTeamSkillDesc = 98,
	CancelLeader = 99,
	ShowExtraSkillEffect = 100,
	CreatTeachDungeon = 101,
	CastStart = 102,
	TeachClick = 103,
	CameraMoveEnd = 104,
	TeachCommandStart = 105,
	TeachCommandEnd = 106,
	CloseTeachWindow = 107,
	NotifyDie = 108,
	AutoBattle = 109,
	ShowAutoBattle = 110,
	CreatGuidePlayer = 111,
	UpdateGateHp = 112,
	TeamAllDead = 113,
	AddAnimEventRec = 114,
	EffectCtrlHandle = 115,
	ParticleSystemListHandle = 116,
	DelayParticleSystemHandle = 117,
	ChangeAudioSource = 118,
	ChangeActiveSkill = 119,
	ChangeRemainHp = 120,
}

public enum ServerLoadState
{
	None = 0,
	Green = 1,
	Yellow = 2,
	Red = 3,
}

public enum ServerParamName
{
	None = 0,
	MultiplyTeamExp = 1,
	MultiplyCardExp = 2,
	MultiplyPrize = 3,
}

public enum ServerStatus
{
	None = 0,
	ShutDown = 1,
	Normal = 2,
	New = 3,
}

public enum SettlePos
{
	None = 0,
	SelfPos = 1,
	Self = 2,
	TargetPos = 3,
	Target = 4,
}

public enum SettleType
{
	None = 0,
	Damage = 1,
	Heal = 2,
	Mix = 3,
	HpChange = 4,
	Summon = 5,
	Mirror = 6,
	Mulit = 7,
	DamageAndHeal = 8,
	DamageAndEnergy = 9,
}

/// <summary>
/// Each value equals its day number, from First_Day = 1 to Seventh_Day = 7, with None = 0 before
/// the first day.
/// </summary>
public enum SeventDay
{
	None = 0,
	First_Day = 1,
	Senond_Day = 2,
	Third_Day = 3,
	Fourth_Day = 4,
	Fifth_Day = 5,
	Sixth_Day = 6,
	Seventh_Day = 7,
}

public enum SignetSlotType
{
	None = 0,
	Attack = 1,
	Defend = 2,
	Other = 3,
}

public enum SoundFadeState
{
	NONE = 0,
	FADE_IN = 1,
	FADE_OUT = 2,
}

/// <summary>
/// Self stats take 0 to 3 and target stats 4 to 7, but the two runs list the stats in different
/// orders. TargetAttack = SelfAttack + 4, while SelfDefense = 3 and TargetDefense = 5. DamageValue
/// = 8 belongs to neither side.
/// </summary>
public enum SourceType
{
	SelfAttack = 0,
	SelfMaxHp = 1,
	SelfCurHp = 2,
	SelfDefense = 3,
	TargetAttack = 4,
	TargetDefense = 5,
	TargetMaxHp = 6,
	TargetCurHp = 7,
	DamageValue = 8,
}

/// <summary>
/// BeforePlus = 1 sits between Before and Middle, so sorting by value puts it ahead of Middle and
/// After.
/// </summary>
public enum StandType
{
	Before = 0,
	BeforePlus = 1,
	Middle = 2,
	After = 3,
}

public enum StarLangDevelopType
{
	NONE = 0,
	Normal = 1,
	Advance = 2,
}

public enum StateChangeHandle
{
	none = 0,
	immdediate = 1,
	wait = 2,
}

/// <summary>
/// none is 15, placed last rather than at 0, so default(StateName) is idle, not none.
/// </summary>
public enum StateName
{
	idle = 0,
	rest = 1,
	run = 2,
	attack = 3,
	critical = 4,
	injury = 5,
	castSkill = 6,
	death = 7,
	victory = 8,
	knockBack = 9,
	knockDown = 10,
	skillOnePre = 11,
	skillTwoPre = 12,
	castSkillOne = 13,
	castSkillTwo = 14,
	none = 15,
}

public enum StoreType
{
	None = 0,
	SecretStore = 1,
	ChallengeStore = 2,
	MagicBox = 3,
	ArenaStore = 4,
	GoldStore = 5,
	GuildStore = 6,
	LimitedStore = 7,
	LimitedLevelStore = 8,
	WorldStore = 9,
	LimitedActivityStore = 10,
	EquipStore = 11,
	PetStore = 12,
	BalanceStore = 13,
}

/// <summary>
/// Quality_Green is 0 here but Green is 1 in MineQuality, so these two colour enums do not match by
/// value.
/// </summary>
public enum StrongHoldQuality
{
	Quality_Green = 0,
	Quality_Blue = 1,
	Quality_Purple = 2,
	Quality_Orange = 3,
}

public enum StrongHoldState
{
	Empty = 0,
	Taken = 1,
	Taken2 = 2,
	FightReady = 3,
	Fighting = 4,
}

public enum SuitPartState
{
	None = 0,
	BagHas = 1,
	Equiped = 2,
}

public enum SysNoticeStyle
{
	None = 0,
	Lable = 1,
	Img = 2,
	Title = 3,
}

public enum SysNoticeType
{
	None = 0,
	Before_Game = 1,
	After_Game = 2,
}

public enum TDMapViewType
{
	None = 0,
	Collect = 1,
	Plunder = 2,
}

public enum TDMineStatus
{
	None = 0,
	Attackable = 1,
	Collectable = 2,
	Collecting = 3,
	Done = 4,
}

public enum TagType
{
	Chat = 0,
	Task = 1,
	Friend = 2,
	Cultivate = 3,
	Mail = 4,
	Bag = 5,
	Equip = 6,
	Hero = 7,
	Toggle = 8,
	Divination = 9,
	Activity = 10,
	Challenge = 11,
	Arena = 12,
	Guild = 13,
	Boss = 14,
	ShopMarket = 15,
	Championship = 16,
	HappySeven = 17,
	Guardian = 18,
	DreamGift = 19,
}

public enum TargetSelect
{
	Before = 1,
	Nearest = 2,
	Leader = 3,
	PrePosition = 4,
	SkillSelect = 5,
}

/// <summary>
/// GivePowerAt12 and GivePowerAt18 are 14 and 15, but GivePowerAt21 is 24. MonthCardCrystal is 11,
/// apart from MonthCardCrystal2 and MonthCardCrystal3 at 27 and 28. Related tasks therefore do not
/// form one numeric run.
/// </summary>
public enum TaskInfo
{
	None = 0,
	CompleteNormalLevel = 1,
	CompleteEliteLevel = 2,
	TryArena = 3,
	TryAugury = 4,
	HelpToKillBoss = 5,
	PickUpActivity = 6,
	TryWorldBoss = 7,
	CompleteEndlessLevel = 8,
	CompleteTestLevel = 9,
	ReinforceEquipment = 10,
	MonthCardCrystal = 11,
	TryGoldTree = 12,
	BuyGold = 13,
	GivePowerAt12 = 14,
	GivePowerAt18 = 15,
	PermanentCardCrystal = 16,
	DustConsumption = 17,
	TalentUpgrade = 18,
	TjarenaWin = 19,
	ElementWin = 20,
	BuyingTime = 21,
	FacebookShare = 22,
	FacebookGift = 23,
	GivePowerAt21 = 24,
	HelpFriendKillBoss = 25,
	BuyPower = 26,
	MonthCardCrystal2 = 27,
	MonthCardCrystal3 = 28,
	CompleteHellLevel = 29,
	DigAnyMine = 30,
	DayChallenger = 31,
}

public enum TaskStateType
{
	Unknown = 0,
	UnReach = 1,
	Reach = 2,
	Recieved = 3,
	Count = 4,
}

public enum TaskType
{
	MainTask = 0,
	Achievement = 1,
	ActivityTask = 2,
	Competitive = 3,
	TJCompetitive = 4,
	BalanceTask = 5,
}

public enum TeachCommand
{
	Talk = 0,
	PointToClick = 1,
	MoveToLeader = 2,
	CameraMove = 3,
	BossSkill = 4,
	KillPlayer = 5,
	EndTeach = 6,
	ReturnMain = 7,
	StopAttack = 8,
	StartAttack = 9,
}

/// <summary>
/// TDTower_N equals N + 3 and Ladder_N equals N + 8, so Ladder_2 = 10. Max = 17 is not a team; it
/// is one past BalanceArena.
/// </summary>
public enum TeamType
{
	Normal = 0,
	Arena = 1,
	EndLess = 2,
	Guild = 3,
	TDTower_1 = 4,
	TDTower_2 = 5,
	TDTower_3 = 6,
	TDAttack = 7,
	GuildWar = 8,
	Ladder_1 = 9,
	Ladder_2 = 10,
	Ladder_3 = 11,
	GloryDefense = 12,
	GloryAttack = 13,
	LevelTower = 14,
	BarrierArena = 15,
	BalanceArena = 16,
	Max = 17,
}

public enum TestEnum
{
	None = 0,
	One = 1,
	Two = 2,
}
