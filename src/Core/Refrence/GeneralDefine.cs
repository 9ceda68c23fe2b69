/*
 * Holds game-wide tuning values and maps game enums to UI asset names, color tags and localized
 * text. The constructor fills the public fields in a single pass. It reads keyed entries from
 * RefGeneral with inline fallback defaults, integer factors from RefFactor (many divided by 10000
 * into fractions, some kept raw, some turned into seconds), a few entries from other tables, and
 * some hard-coded constants. Init must then run once to multiply distance-type values by
 * ModelScale, because a second call would scale them again. The remaining methods are lookups over
 * these fields or over literal names. The static helpers reach the data through
 * PluginSingleton<GeneralDefine>.Instance.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 通用规则，包括计算和判定为如果不区分参数类型或角色类型
/// 也没有必要独立设置调整函数的非构造性质的参数          
/// </summary>
public class GeneralDefine : PluginSingleton<GeneralDefine>
{
    /// <summary>
    /// Skill camera values, read from RefGeneral in the constructor with fallbacks of 0, 36 and 3
    /// when the table has no entry for the key.
    /// </summary>
    public float SkillDistance;
    public float SkillRotUp;
    public float SkillOffsetY;

    /// <summary>
    /// Falls back to 0 when RefGeneral has no entry for the key, and nothing in this class changes
    /// it afterwards.
    /// </summary>
    public float KillBossDistance;

    /// <summary>
    /// Camera distance and offset settings. Each falls back to 0, so an empty table leaves these
    /// cameras with no distance at all.
    /// </summary>
    public float MediumCameraDistance;
    public float MaxCameraDistance;
    public float CameraOffsetRate;
    public float ArenaRandomSide;
    public float ArenaRandomUp;
    public float ArenaCameraSpeed;
    /// <summary>
    /// Damping durations for camera move, skill move, rotation and zoom. All are floats that fall
    /// back to 0 when the table has no entry.
    /// </summary>
    public float MoveDampingDuration;
    public float SkillMoveDampingDuration;
    public float RotDampingDuration;
    public float ZoomDampingDuration;
    //血飘字字体大小
    public int BloodSize;
    /// <summary>
    /// Font sizes for floating combat numbers. Each is an int that falls back to 20, the same
    /// default the unnumbered BloodSize field above uses.
    /// </summary>
    public int EnemyBloodSize;
    public int CritSize;
    public int AddBloodSize;

    /// <summary>
    /// Offset and fade height are ints falling back to 20. They sit beside the float duration and
    /// max scale read just below.
    /// </summary>
    public int BloodOffset;
    public int BloodFadeHeight;
    /// <summary>
    /// Duration and maximum scale of the floating combat text. Both fall back to 1 when the table
    /// lacks the key.
    /// </summary>
    public float BloodDuration;
    public float BloodMaxScale;

    /// <summary>
    /// Scale and display time for notices. Both fall back to 1.
    /// </summary>
    public float NoticeScale;
    public float NoticeTime;

    public float GuideHeight;

    /// <summary>
    /// Kept as an int with a fallback of 2000, unlike the float timing values around it, so callers
    /// must not mix it with those seconds-style floats without converting.
    /// </summary>
    public int SkillPublicCD;

    /// <summary>
    /// Falls back to 0.1 when the table has no entry for the key.
    /// </summary>
    public float BloodInterval;

    /// <summary>
    /// Camera pitch and field of view, falling back to 45 and 60.
    /// </summary>
    public float CameraRotUp;
    public float FieldOfView;
    /// <summary>
    /// 相机视角缩小比例
    /// </summary>
    public float ModelScale;
    /// <summary>
    /// Read with a fallback of 0.8, then multiplied by ModelScale in Init. With the defaults (0.8 ×
    /// 1.5) it becomes 1.2. Init then uses this already-scaled value to stretch the archer
    /// distances.
    /// </summary>
    public float FixCastDisFactor; //修正施法距离
    /// <summary>
    /// Read with a fallback of 0.8 and scaled by ModelScale in Init, the same way as
    /// FixCastDisFactor. It is not used further inside this class.
    /// </summary>
    public float FixWarningFactor; //修正施法预警
    /// <summary>
    /// Speed-up multipliers, falling back to 2 for auto battle and 1.5 for notices.
    /// </summary>
    public float AutoBattleSpeedUp;
    public float NoticeSpeedUp;
    /// <summary>
    /// Defend notices fall back to 0.2 and normal notices to 1, so defend notices are shorter
    /// unless the table says otherwise.
    /// </summary>
    public float DefendNoticeTime;
    public float NormalNoticeTime;

    /// <summary>
    /// Assigned the constant 0.6 in the constructor rather than read from a table, so changing it
    /// needs a code edit.
    /// </summary>
    public float RingDefaultRadius;

    /// <summary>
    /// Falls back to 0.01.
    /// </summary>
    public float GuildWarScaleSpeed;

    /// <summary>
    /// Energy recovery rates for time, attacking, HP share, injury and so on. Most fall back to 1
    /// or 2, while the arena extra falls back to 30 and the per-attack value to 0.01.
    /// </summary>
    public float EnergyRecoverySecond;
    public float EnergyRecoveryAttack;
    public float EnergyRecoveryHpProportion;
    public float EnergyRecoveryInjury;
    public float EnergyArenaExtra;
    public float EnergyRecoveryBeAttack;
    public float EnergyRecoveryCrit;
    public float EnergyRecoveryParry;
    public float EnergyRecoveryDodge;
    /// <summary>
    /// Target alpha for occluding decorations and the speed of the fade, falling back to 0.1 and
    /// 0.5.
    /// </summary>
    public float DecorationOcclusionAlpha;
    public float DecorationOcclusionAlphaSpeed;

    /// <summary>
    /// 竞技场镜头
    /// </summary>
    public float ArenaStartCameraDistance;
    /// <summary>
    /// Arena camera values fall back to start distance 20, up 40, side 0, and battle distance 10,
    /// up 40, so the battle camera sits closer than the opening shot.
    /// </summary>
    public float ArenaStartCameraUp;
    public float ArenaStartCameraSide;
    public float ArenaBattleCameraDistance;
    public float ArenaBattleCameraUp;

    /// <summary>
    /// 塔防全景镜头
    /// </summary>
    public float TDAllCameraSide;
    /// <summary>
    /// Tower-defense overview camera values, falling back to side 0, up 40 and distance 20.
    /// </summary>
    public float TDAllCameraUp;
    public float TDAllCameraDistance;

    /// <summary>
    /// 塔防聚焦镜头
    /// </summary>
    public float TDFocusCameraSideOne;
    /// <summary>
    /// Three side angles for the focused camera all fall back to 0, sharing up 40 and distance 20.
    /// </summary>
    public float TDFocusCameraSideTwo;
    public float TDFocusCameraSideThree;
    public float TDFocusCameraUp;
    public float TDFocusCameraDistance;

    /// <summary>
    /// 塔防下镜头选择范围
    /// </summary>
    public float TDCameraLimitRange;                        // 可选镜头距随从或者主控的距离
    /// <summary>
    /// Falls back to 7. The tower reference range below falls back to 15, and the camera limit
    /// range above to 70.
    /// </summary>
    public float TDHeroRange;                               // 随从距离主控的距离参考值        (主控、随从)：(E1、E2)、(E3、E2)
    public float TDTowerRange;                              // 炮塔距离怪物的距离参考值        (炮塔、怪物)：(E2、E3)

    /// <summary>
    /// Mouse-move distance falls back to 0.2 and the wave countdown to 15.
    /// </summary>
    public float TDMouseMoveDis;                            // 鼠标移动距离
    public float TDWaveTime;                                // 波次间隔倒计时

    /// <summary>
    /// Standard distance and change rate fall back to 24 and 40.
    /// </summary>
    public float TDUIStandardDis;                           // UI改变标准距离
    public float TDUIChangeRate;                            // UI改变比率

    /// <summary>
    /// A RefGeneral bool that falls back to false. Its companion interval falls back to 0.
    /// </summary>
    public bool AdjustNavmeshBaseOffset;                    //布格坐标误差
    public float AdjustNavmeshInterval;                     //测量布格坐标范围

    /// <summary>
    /// Set to the constant 0.1 in the constructor, not read from configuration.
    /// </summary>
    public float MinMoveStopDistance;

    //Icon
    public string NormalElementWind;
    /// <summary>
    /// Element icon names used by GetElementIcon. Each falls back to a literal such as
    /// "ElementWind" or "ElementSuperWind" when the key is missing.
    /// </summary>
    public string NormalElementFire;
    public string NormalElementWater;
    public string NormalElementEarth;
    public string SuperElementWind;
    public string SuperElementFire;
    public string SuperElementWater;
    public string SuperElementEarth;
    /// <summary>
    /// Quality frame names returned by GetQualityIcon. They fall back to "quality_1" through
    /// "quality_6" in the order White to Red.
    /// </summary>
    public string QualityWhite;
    public string QualityGreen;
    public string QualityBlue;
    public string QualityPurple;
    public string QualityOrange;
    public string QualityRed;
    /// <summary>
    /// Read with keys built by appending "Bg" to the matching foreground key, so renaming a
    /// foreground key in _GeneralKeys also moves the lookup for its background.
    /// </summary>
    public string QualityWhiteBg;
    public string QualityGreenBg;
    public string QualityBlueBg;
    public string QualityPurpleBg;
    public string QualityOrangeBg;
    public string QualityRedBg;
    /// <summary>
    /// Looked up with the literal key "QualityNormalBg", not a _GeneralKeys member, and falls back
    /// to that same text.
    /// </summary>
    public string QualityNormalBg;
    /// <summary>
    /// Detail-view quality names returned by GetDetailQualityIcon. They use their own keys but
    /// share the foreground set's fallbacks of "quality_1" to "quality_6".
    /// </summary>
    public string DetailQualityWhite;
    public string DetailQualityGreen;
    public string DetailQualityBlue;
    public string DetailQualityPurple;
    public string DetailQualityOrange;
    public string DetailQualityRed;

    /// <summary>
    /// Two RefFactor integers divided by 10000 into fractions in the constructor.
    /// </summary>
    public float DamageRangeFactor;
    public float MinAttackDamageFactor;

    /// <summary>
    /// Toggle icons for auto battle and follow mode, each with a literal fallback name.
    /// </summary>
    public string AutoBattleOpenIcon;
    public string AutoBattleCloseIcon;
    public string FollowModeOpenIcon;
    public string FollowModeCloseIcon;

    /// <summary>
    /// Combat-role icons returned by GetCombatIcon. SupportTypeIcon falls back to "AuxiliaryType",
    /// the same fallback as AuxiliaryTypeIcon, so both roles share an icon unless configured apart.
    /// </summary>
    public string AttackTypeIcon;
    public string DefenceTypeIcon;
    public string AuxiliaryTypeIcon;
    public string SupportTypeIcon;

    /// <summary>
    /// Stage-node icons for passed, open and locked states of normal and boss levels.
    /// </summary>
    public string NormalLevelPassIcon;
    public string NormalLevelOpenIcon;
    public string NormalLevelNotOpenIcon;
    public string BossLevelPassIcon;
    public string BossLevelOpenIcon;
    public string BossLevelNotOpenIcon;

    //通用Uidialog Id-UID_LOCKED（头顶上这几个Icon）
    public string SkillLocked = string.Empty;

    /// <summary>
    /// Camera behavior switches read as RefGeneral bools, each falling back to false.
    /// </summary>
    public bool ArenaSkillCameraChange;
    public bool NormalSkillCameraChange;
    public bool SkillCameraToCast;

    /// <summary>
    /// Boss intro camera values fall back to distance 22, up 40 and side 180.
    /// </summary>
    public float BossCameraDistance;
    public float BossCameraUp;
    public float BossCameraSide;

    /// <summary>
    /// Falls back to 3.
    /// </summary>
    public float BossShowTime;

    // 试练相关
    public float TrailWaitTime;                         //开始时的等待时间
    /// <summary>
    /// Wait time falls back to 1.5 and refresh time to 15, both floats.
    /// </summary>
    public float TrailRefreshTime;                      //刷新时间
    /// <summary>
    /// Limit times are ints falling back to 60, while the wait and refresh times above are floats.
    /// </summary>
    public int TrailExpLimitTime;                       //经验试炼时间
    public int TrailGoldLimitTime;                      //金钱试炼时间

    /// <summary>
    /// Taken as the raw RefFactor value with no division, unlike most RefFactor-backed fields.
    /// </summary>
    public int EndlessSweepTime;

    public int JpDivLevel;                                  // 计算全服平均等级时所需的最低等级，例如为6则高于6级的才进入总排名计算

    public int GuildFinalPveOneLimitTime;                   // 公会秘境，最终BOSS的挑战战略倒计时.
    /// <summary>
    /// The "More" variant falls back to 15 monsters and the "One" variant to 1. Both limit times
    /// fall back to 60 and both refresh times to 15.
    /// </summary>
    public int GuildFinalPveMoreLimitTime;
    public int GuildFinalPveOneMaxMonsterNum;
    public int GuildFinalPveMoreMaxMonsterNum;
    public float GuildFinalPveOneRefreshTime;
    public float GuildFinalPveMoreRefreshTime;
    //二度openning的镜头
    public float EndlessSecondCameraSide;
    /// <summary>
    /// Camera side angles falling back to -45 for the endless second shot and -120 for the teaching
    /// shot.
    /// </summary>
    public float TeachCameraSide;

    //宝箱组
    public string BoxNotOpen;
    /// <summary>
    /// Each holds one string of three semicolon-separated values in its fallback. The constructor
    /// does not split these, so readers must split them.
    /// </summary>
    public string BoxReach;
    public string BoxOpen;

    //占卜加成比率
    public float ReserveAddition1;
    /// <summary>
    /// Three RefFactor values divided by 10000.
    /// </summary>
    public float ReserveAddition2;
    public float ReserveAddition3;

    #region new
    /// <summary>
    /// Attribute weights from RefFactor divided by 10000. Some names differ from their source
    /// types: Hit reads PercisionLevelFactor, Tenacity reads CritResistLevelFactor and Hp reads
    /// MaxHpFactor.
    /// </summary>
    public float HpPowerFactor;
    public float AtkPowerFactor;
    public float DefPowerFactor;
    public float DodgePowerFactor;
    public float HitPowerFactor;
    public float CritPowerFactor;
    public float TenacityPowerFactor;
    public float ParryPowerFactor;
    public float BreakParryPowerFactor;

    /// <summary>
    /// Secondary stat factors, each a RefFactor integer divided by 10000 in the constructor.
    /// </summary>
    public float AttackSpeedFactor;
    public float HealthLeechPercentFactor;
    public float FinalDamageFactor;
    public float FinalDefenseFactor;
    public float HealAdditionFactor;
    public float HealedAdditionFactor;
    public float CritDamageFactor;
    public float CritDamageDefenseFactor;

    /// <summary>
    /// Damage-reduction factors per skill kind, range, role and sex, each read from the same-named
    /// RefFactor type and divided by 10000.
    /// </summary>
    public float NormalSkillDefPerFactor;               // 普通技能伤害减少量比值
    public float ActiveSkillDefPerFactor;               // 技能伤害减少量比值
    public float LongDefPerFactor;                      // 远程兵种伤害减少量比值
    public float ShortDefPerFactor;                     // 近战兵种伤害减少量比值
    public float AtkDefPerFactor;                       // 攻击型兵种伤害减少量比值
    public float DefDefPerFactor;                       // 防御型兵种伤害减少量比值
    public float SupportDefPerFactor;                   // 辅助型兵种伤害减少量比值
    public float FemaleDefPerFactor;
    public float MaleDefPerFactor;

    /// <summary>
    /// Damage-increase counterparts of the reduction factors above, converted the same way.
    /// </summary>
    public float NormalSkillDmgPerFactor;               // 普通技能伤害增加量比值
    public float ActiveSkillDmgPerFactor;               // 技能伤害增加量比值
    public float ShortDmgPerFactor;                     // 近战兵种伤害增加量比值
    public float LongDmgPerFactor;                      // 远程兵种伤害增加量比值
    public float AtkDmgPerFactor;                       // 攻击型兵种伤害增加量比值
    public float DefDmgPerFactor;                       // 防御型兵种伤害增加量比值
    public float SupportDmgPerFactor;                   // 辅助型兵种伤害增加量比值
    public float FemaleDmgPerFactor;
    public float MaleDmgPerFactor;

    /// <summary>
    /// Faction damage and defense factors, all RefFactor values divided by 10000.
    /// </summary>
    public float BlizzardDmgPerFactor;
    public float EasternDmgPerFactor;
    public float WesternDmgPerFactor;
    public float KingdomsDmgPerFactor;

    public float BlizzardDefPerFactor;
    public float EasternDefPerFactor;
    public float WesternDefPerFactor;
    public float KingdomsDefPerFactor;

    /// <summary>
    /// Growth and cost factors divided by 10000. GemExpGoldFactor reads the RefFactor type named
    /// GemExpGold.
    /// </summary>
    public float EatCardExpFactor;
    public float GoldExpendFactor;
    public float GemExpGoldFactor;

    /// <summary>
    /// Parry, heal range, probability sum and minimum crit damage, all divided by 10000.
    /// </summary>
    public float ParryFactor;

    public float HealRangeFactor;
    public float ProbabilitySumFactor;
    public float MinCriticalDamageFactor;
    /// <summary>
    /// 技能伤害系数中，最大生命值的系数.
    /// </summary>
    public float MaxHealthDamageFactor;
    /// <summary>
    /// 技能伤害系数中，当前生命值的系数.  
    /// </summary>
    public float CurrentHealthDamageFactor;
    /// <summary>
    /// 技能治疗量系数中，最大生命值的系数.
    /// </summary>
    public float MaxHealthHealFactor;
    /// <summary>
    /// 技能治疗量系数中，当前生命值的系数.
    /// </summary>
    public float CurrentHealthHealFactor;

    /// <summary>
    /// Read from the PersistSacrificeCount RefFactor type and kept as a raw integer.
    /// </summary>
    public int MultiSacrificeTimes;
    /// <summary>
    /// Both are divided by 10000. The melt factor reads the RefFactor type named
    /// EquipSolveGoldFactor.
    /// </summary>
    public float EquipMeltGoldFactor;   //装备熔炼金币系数
    public float EquipRecycleGoldFactor;   //装备回收金币系数
    /// <summary>
    /// A raw RefFactor integer with no scaling.
    /// </summary>
    public int UpgradeSkillSPCost;

    //公会信息
    public int CreateGuildCost;
    /// <summary>
    /// Guild creation and rename costs, taken as raw RefFactor integers.
    /// </summary>
    public int ChangeGuildNameCost;

    /// <summary>
    /// Filled by splitting a RefGeneral string on _GeneralKeys.DefaultSplitChar, which replaces
    /// these null initializers. String.Split returns at least one element, so the arrays are not
    /// null after construction.
    /// </summary>
    public string[] GuildIconList = null;
    public string[] GuildExIconList = null;

    #endregion

    /// <summary>
    /// Built from _GeneralKeys constants with 18 entries. GetVIPIcon indexes it by VIP level.
    /// </summary>
    public string[] VipIcon;
    /// <summary>
    /// Five entries indexed by the integer value of CampType in GetCampIcon.
    /// </summary>
    public string[] CampIcon;

    //string参数
    public string FateOpenColor;
    /// <summary>
    /// Bracketed hex color tags. Both fall back to bracketed RGB strings when the table has no
    /// entry.
    /// </summary>
    public string FateCloseColor;
    public string SignetTooltipTitleColor;

    public string GoogleTranslateKey;
    /// <summary>
    /// Falls back to "zh-CN" when the table has no entry.
    /// </summary>
    public string TranslateLanguage;

    //icon
    public string DollarIcon;
    /// <summary>
    /// Currency icon names, each falling back to a literal of the same word. GetCurrencyIcon picks
    /// among them by PrizeType.
    /// </summary>
    public string GoldIcon;
    /// <summary>
    /// The name is kept as spelled. It reads the _GeneralKeys.Friendship entry.
    /// </summary>
    public string Friendshipcon;
    public string CrystalIcon;
    public string ActivityIcon;
    public string TeamExpIcon;
    public string SoulStoneIcon;
    public string ExpDustIcon;
    public string FameIcon;
    public string EvolveStone;
    public string DreamCoin;
    public string GuildDonate;
    public string FlameGold;
    public string VipExp;
    public string GuardianMat;
    public string PetSoul;
    public string Platinum;
    public string MineDigger;
    //Buffer
    public float hideLifeBarTime;
    /// <summary>
    /// Life bar hide delay and hide duration, falling back to 2 and 1.
    /// </summary>
    public float hideLifeBarLastTime;
    //Tips
    public string X;
    /// <summary>
    /// Set in the constructor to a plain "X" and to the multiplication sign "×" for display text.
    /// </summary>
    public string symbolX;
    //战斗限制
    public int HpLeechLimit;
    //刷副本相关
    public int LimitBossEvolveStone;
    //神将相关
    public int MaxCardStarLevel;
    public int CardEquipLvLimit;//佩戴装备限制等级
    /// <summary>
    /// Set from the row count of RefCheerCondition.cheerCondition at construction. GetTeamIcon uses
    /// it to size the cheer index range.
    /// </summary>
    public int MaxCheerCount;
    /// <summary>
    /// Read from the GarrisonMinReturnTime key with a fallback of 1800.
    /// </summary>
    public int MinReturnTime;
    /// <summary>
    /// Falls back to 50.
    /// </summary>
    public int CheerOpenLevel;
    /// <summary>
    /// The initializer value of 40 is overwritten in the constructor by a raw RefFactor value, so
    /// it only holds before construction finishes.
    /// </summary>
    public int EquipWashRefrenceLevel = 40;

    /// <summary>
    /// The initializer and the RefGeneral fallback are both 50.
    /// </summary>
    public int ActivityMaxReward = 50;						// 达成列表目标的最大次数

    //公会相关
    public int MaxStrongholdAmount = 2;
    /// <summary>
    /// Grid width and height from raw RefFactor integers.
    /// </summary>
    public int RichRiskMaxWidth;
    public int RichRiskMaxHeight;
    /// <summary>
    /// Gold and crystal donation rates divided by 10000.
    /// </summary>
    public float Gold2DonateRate;
    public float Crystal2DonateRate;
    /// <summary>
    /// Donation amounts and daily donation counts as raw RefFactor integers.
    /// </summary>
    public int DonateGoldNum;
    public int DonateCrystalNum;
    public int DailyGoldDonateTimes;
    public int DailyCrystalDonateTimes;
    public int WelfarePrizeRecieveTimes;
    /// <summary>
    /// The close time is computed from the GuildDungeon_BeginHour factor and the open time from
    /// GuildDungeon_EndHour. Each hour count is multiplied by NumberDefine.SECONDS_IN_HOUR to give
    /// seconds.
    /// </summary>
    public int GuildDungeonCloseTime;
    public int GuildDungeonOpenTime;
    /// <summary>
    /// Read from the GuildBuildingDonateMax RefFactor type.
    /// </summary>
    public int LimitGainDonate;
    /// <summary>
    /// 公会战相关参数 每日挑战次数限制
    /// </summary>
    public int GuildWarDailyChallengeCount;
    /// <summary>
    /// 公会战准备时间
    /// </summary>
    public int GuildWarPrepareTime;
    /// <summary>
    /// 公会战挑战关卡时间
    /// </summary>
    public int GuildWarPVEFightTime;
    /// <summary>
    /// Read from the GuildWar_GuildMaxResign RefFactor type.
    /// </summary>
    public int GuildSignupLimitCount;
    public int GuildWarMaxFightRound;
    /// <summary>
    /// Read from GuildWar_TeamReviveRate and divided by 10000.
    /// </summary>
    public float GuildWarReviveRate;
    /// <summary>
    /// A raw RefFactor value with no division.
    /// </summary>
    public int GuildWarPVPFightTime;

    /// <summary>
    /// Three RefGeneral strings split on DefaultSplitChar. Their entries stay strings, so readers
    /// parse any numbers they need.
    /// </summary>
    public string[] GuildFinalMultiCount = null;
    public string[] GuildFinalSingleCount = null;
    public string[] GuildFinalPVPCount = null;
    /// <summary>
    /// Skill, level, challenge and cooldown ids fall back to 0 when the table has no entry.
    /// </summary>
    public int GuildFinalMultiSkillID;
    public int GuildFinalSingleSkillID;
    public int GuildFinalPVPSkillID;
    public int GuildFinalPVPChallengeTime;
    public int GuildFinalMultiLevelID;
    public int GuildFinalSingleLevelID;
    public int GuildFinalPVPLoseCD;

    //公会副本每日挑战次数
    public int GuildDungeonFightTimes;

    //竞技场相关
    public int LadderArenaFreeCount;

    #region WorldBoss

    // 世界BOSS相关
    public float WorldBossDistance;
    /// <summary>
    /// Distance, pitch and side are fixed in the constructor at 35, 27 and 235. Only the update
    /// time is configurable, falling back to 10.
    /// </summary>
    public float WorldBossRotUp;
    public float WorldBossRotSide;
    public float WorldBossUpdateTime;

    #endregion


    #region KillBoss

    /// <summary>
    /// Falls back to 0.3.
    /// </summary>
    public float KillBossTimeScale;
    /// <summary>
    /// The show time and result window time both fall back to 3.
    /// </summary>
    public float ShowKillBossTime;
    public float ShowResultWindowTime;
    /// <summary>
    /// Falls back to 2.
    /// </summary>
    public float KillBossBackTime;

    #endregion


    // 查看职业辅助线长度
    public float GuideArrowDistance;

    // 卡牌被动技能数量
    public int[] PassiveSkillNum;

    // 卡牌最大品质
    public int MaxQuality;

    // 人物最高等级
    public int HeroMaxLevel;

    //巅峰竟技场限制进入的队伍最低等级
    public int LadderArenaLimitLevel;

    /// <summary>
    /// Read from the RefFactor type named TrialGoldFactorB and divided by 10000.
    /// </summary>
    public float TrialScoreDamageFactor;

    //Boss战教程相关参数
    public float ProtectRefreshWaveDelay;
    /// <summary>
    /// Read through GetFloatValue with the int literal 50 as its fallback.
    /// </summary>
    public float LineUpInitialEnergy;

    /// <summary>
    /// Fallbacks are 1 for FastestRotateSpeed, 20 for SlowestRotateSpeed and 12 for
    /// BeginRotateSpeed.
    /// </summary>
    public float FastestRotateSpeed;
    public float SlowestRotateSpeed;
    public float BeginRotateSpeed;
    /// <summary>
    /// RotateCount is an int falling back to 7. SlowCount is a float falling back to 5.5, so it can
    /// hold a fractional value.
    /// </summary>
    public int RotateCount;
    public float SlowCount;
    public float SpeedUpSpeed;
    public float SlowDownSpeed;

    /// <summary>
    /// 防御力最小系数
    /// </summary>
    public float MinDefensePer;

    /// <summary>
    /// Tower-defense limits taken as raw RefFactor integers.
    /// </summary>
    public int DailyTDActivity;
    public int TD_MineGarrison_CardLv;
    public int TD_MineGarrison_CardMinNum;
    public int TD_MineGarrison_CardMaxNum;
    public int TD_MAX_Buy_TDActivity;
    /// <summary>
    /// Kept as a raw int, not divided by 10000 like most factors.
    /// </summary>
    public int TD_Garrison_Factor;
    public int TD_RobGetRate;

    #region ColorDefine

    // 颜色定义
    public string EquipAttrColor_None;
    /// <summary>
    /// Equipment attribute color strings. Each falls back to string.Empty.
    /// </summary>
    public string EquipAttrColor_Wash;
    public string EquipAttrColor_Add;
    public string EquipAttrColor_Cut;

    //微速增减用&急速增减用
    public Color RedArrow;
    /// <summary>
    /// Fixed in the constructor. RedArrow is full red, and GreenArrow uses channels 1, 94 and 1 out
    /// of 255.
    /// </summary>
    public Color GreenArrow;

    #endregion

    #region TeamLevel

    //队伍升级经验 为了表现方便
    public float TeamExpSpriteWidth;
    /// <summary>
    /// Team experience sprite size, falling back to 0 in both dimensions.
    /// </summary>
    public float TeamExpSpriteHeight;

    public float VipExpSpriteWidth;
    /// <summary>
    /// VIP experience sprite size, also falling back to 0.
    /// </summary>
    public float VipExpSpriteHeight;

    #endregion

    #region 神将封印

    // 封印中减少的闪躲值
    public float ImprisonmentReduceDodge;

    // 缩小状态下减少的伤害
    public float ScaleDownReduceDamage;

    // 缩小状态下减少的格挡概率
    public float ScaleDownReduceParry;

    #endregion

    #region 联动相关
    /// <summary>
    /// A raw RefFactor value.
    /// </summary>
    public int GloryArenaIntenseTime;
    /// <summary>
    /// An int falling back to 3. The separate float InitWeRecTime falls back to 1.
    /// </summary>
    public int WaitWeRecTime;
    /// <summary>
    /// Falls back to 180.
    /// </summary>
    public int HardNormalLimitTime;
    /// <summary>
    /// An id read from RefGeneral with an int fallback.
    /// </summary>
    public int HonorRoomDefaultCardId;
    /// <summary>
    /// Falls back to 0.
    /// </summary>
    public int ArenaExtraSkillId;
    /// <summary>
    /// Falls back to 50. The name is kept as spelled.
    /// </summary>
    public int AcitiveSkillBreakEnergy;
    #endregion

    /// <summary>
    /// Falls back to 0.5.
    /// </summary>
    public float BalanceArenaRewardShowtime;

    /// <summary>
    /// Filled with a fixed set of PrizeType values in the constructor. IsCurrency tests membership
    /// in it.
    /// </summary>
    public List<PrizeType> currencyList;

    //调整队伍位置用到
    public float AdjustTeamMaxSpeedUp;
    /// <summary>
    /// Fall back to 10 for the distance and 2 for the speed rate.
    /// </summary>
    public float DoubleClickMoveDistance;					// 双击舞蹈所移动的距离
    public float DoubleClickSpeedRate;						// 双击跑动的速度倍率

    /// <summary>
    /// Set to the constant 0.2, while HpDangerShowPer below is set to 0.3. Neither is read from
    /// configuration.
    /// </summary>
    public float AlwaysShowHpPer;							// 始终显示血量的模型血量百分比

    //手指移动相机
    public float MinFingerCameraDest;
    /// <summary>
    /// Finger camera bounds, falling back to 15 and 25.
    /// </summary>
    public float MaxFingerCameraDest;

    //初始屏幕缩放比例 比此比例大近战 反之弓箭手
    public float TotalSceenDis;
    //弓箭手需要的参数
    public float ArcherNeedDis;                 //多远之后可以切换
    /// <summary>
    /// Read in hundredths and divided by 100, then scaled in Init. With the fallbacks, 500 becomes
    /// 5, and after Init (FixCastDisFactor 1.2) it becomes 6. Likewise 100 becomes 1, then 1.2.
    /// </summary>
    public float ArcherMinDis;                  //多远之内是近战
    /// <summary>
    /// An int falling back to 1, not affected by Init.
    /// </summary>
    public int ArcherMoveNeedNum;               //需要推动的队伍人数 大于此数小于某数距离之外为近战
    /// <summary>
    /// Falls back to 0.5. This one is not scaled in Init.
    /// </summary>
    public float ArcherMoveChange;              //切换近战弓箭手的系数
    /// <summary>
    /// Falls back to 500, divided by 100 to 5, then multiplied by the scaled FixCastDisFactor in
    /// Init (6 with defaults).
    /// </summary>
    public float ArcherMoveMaxDis;              //超过此距离并满足人数强制切换为远程

    /// <summary>
    /// Set as constants 1, 2, 4 and 8, each tier doubling the one before.
    /// </summary>
    public int NormalMonsterFactor;
    public int HardMonsterFactor;
    public int EliteMonsterFactor;
    public int BossMonsterFactor;
    /// <summary>
    /// Set as the constants 2 and 4.
    /// </summary>
    public int DropGoldRandomMin;
    public int DropGoldRandomMax;
    /// <summary>
    /// MaxRange is the constant 1000. StandRadius starts at 2.0 and Init multiplies it by
    /// ModelScale, giving 3.0 with the default scale of 1.5.
    /// </summary>
    public float MaxRange;
    public float StandRadius;

    //屏幕摄像机
    //开始移动时的补正系数
    public float RunAdjustRate;
    //开始补正时间
    public float RunAdjustTime;

    //跳过竞技场倒计时
    public int ArenaLimitTime = 120;
    //荣耀竞技场最大战斗时间
    public int GloryArena_MaxFightTime = 120;

    //一键扫荡购买元宝
    public int OnceBuySweep;

    //显示血量的模型血量百分比
    public float HpDangerShowPer;

    //普通商店标题Icon
    public string ArenaShopTitleIcon;
    //挑战商店标题Icon
    public string ChallengeShopTitleIcon;

	/// <summary>
	/// Attack speed bounds from RefFactor divided by 10000.
	/// </summary>
	public float MinAtkSpeedFactor;
	public float MaxAtkSpeedFactor;

    /// <summary>
    /// Raw RefFactor integers stored in float fields with no scaling. CardHpBase reads the type
    /// spelled CardHpBasa.
    /// </summary>
    public float CardHpBase;
    public float CardAtkBase;
    public float CardDefBase;
    /// <summary>
    /// Read from the Melt_Chip_Limit RefFactor type.
    /// </summary>
    public int Recyle_Melt_Chip_Limit;

    /// <summary>
    /// TrailMaxMonsterNum falls back to 15. BossChipLimit is a raw RefFactor value.
    /// </summary>
    public int TrailMaxMonsterNum;
    public int BossChipLimit;
    /// <summary>
    /// Fixed in the constructor at 5 and 25.
    /// </summary>
    public int WorldBossOverLimit;
    public int WorldBossTotalTime;

    //试炼每波次的提示UID
    public string[] TrailWaveNum;
    /// <summary>
    /// Bracketed hex color tags fixed in the constructor, not read from configuration.
    /// </summary>
    public string RedColor;
    public string YellowColor;
    public string WhiteColor;
    public string GreenColor;
    /// <summary>
    /// DungeonProtectTime is 5 × NumberDefine.SECONDS_IN_MINUTE. The second time is the constant
    /// 120.
    /// </summary>
    public int DungeonProtectTime;
    public int DungeonProtectSecondTime;

    /// <summary>
    /// The fallback name returned by several quality lookups for values they have no case for.
    /// </summary>
    public string QualityNone = "QualityNone";

	/// <summary>
	/// The drop gold factor is an int falling back to 500. The gold factor is a float falling back
	/// to 0.2.
	/// </summary>
	public int TrailDropGoldFactor;
    public float TrailGoldFactor;

    /// <summary>
    /// Show and hide times for the cast interruption, each falling back to 0.5.
    /// </summary>
    public float BreakCastShowTime;
    public float BreakCastHideTime;

    #region Notice_And_Harted

    /// <summary>
    /// 可以显示小地图显示怪的最大数量
    /// </summary>
    public int CurseMobLimitNum;

    /// <summary>
    /// 基础值
    /// </summary>
    public int AttackNoticeHatred;
    /// <summary>
    /// Each role's notice hatred falls back to 10. GetNoticeHarted chooses among these by
    /// CombatType.
    /// </summary>
    public int DefenseNoticeHatred;
    public int TreaterNoticeHatred;
    public int SupportNoticeHatred;

    /// <summary>
    /// 保护策略仇恨
    /// </summary>
    public int ProtectHatred;

    /// <summary>
    /// Element limits fall back to 120 for time, 1 for mob and 1 for the extra percentage.
    /// </summary>
    public int ElementLimitTime;
    public int ElementLimitMob;
    public float ElementExtraPer;

    /// <summary>
    /// 仇恨持续时间
    /// </summary>
    public float HatredKeepTime;
    /// <summary>
    /// The reduce interval falls back to 2. The percentage is read as 10 and divided by 100, giving
    /// 0.1. The fixed reduction falls back to 10.
    /// </summary>
    public float HatredReduceInterval;
    public float HatredReducePer;
    public int HatredReduceFix;

    /// <summary>
    /// SendChatInterval is an int falling back to 10000. The three voice intervals are floats
    /// falling back to 60, 10 and 30.
    /// </summary>
    public int SendChatInterval;
    public float WorldVoiceInterval;
    public float PrivateVoiceInterval;
    public float GuildVoiceInterval;

    #endregion

    /// <summary>
    /// A raw RefFactor value.
    /// </summary>
    public int JoinTimeForGuildWar;

    /// <summary>
    /// Per-click additions falling back to 0.5 and 1.
    /// </summary>
    public float ClickAddPer;
    public float ClickAddFix;

    /// <summary>
    /// Falls back to 600.
    /// </summary>
    public int CheckAssetTime;

    //猜宝箱
    public int GuessChestReqScore;
    /// <summary>
    /// Score thresholds and rewards as raw RefFactor integers.
    /// </summary>
    public int GuessChestWinScore;
    public int GuessChestLoseScore;

    /// <summary>
    /// An int id read from RefGeneral with a numeric fallback.
    /// </summary>
    public int StartDownLoadGuildId;

    /// <summary>
    /// Falls back to 7.
    /// </summary>
    public int VipOpenAutoBattleLevel;

    /// <summary>
    /// Falls back to 3. The field name starts in lowercase.
    /// </summary>
    public int  loadingPicNum;
    public int GuildDungeonLimitTime;

    /// <summary>
    /// Read from the RefFactor types WorldBossAutoFightVIPLimit and WorldBossAutoFightCrystal.
    /// </summary>
    public int AutoFightWorldBossVipLimit;
    public int AutoFightWorldBossCost;

    /// <summary>
    /// Speed multipliers, each falling back to 1.
    /// </summary>
    public float TDDefenseSpeed;
    public float CombatSpeed;

    /// <summary>
    /// Selection count falls back to 16 and refresh cost to 20.
    /// </summary>
    public int TreasureSelectTimes;
    public int TreasureRefreshCost;
    /// <summary>
    /// Kept as one semicolon-separated string. The constructor does not split it.
    /// </summary>
    public string ActivityItemID;
    /// <summary>
    /// Read as an int and divided by 10000, so the fallback of 5000 gives 0.5.
    /// </summary>
    public float ShareHartedPer;
    /// <summary>
    /// The fallback of 500 divided by 10000 gives 0.05. ExtraHartedAddValue stays a raw int falling
    /// back to 10.
    /// </summary>
    public float ExtraHartedStartPer;
    public int ExtraHartedAddValue;

    // 荣耀竞技场投资参数
    public float GloryArena_InvestRatioGold;
    /// <summary>
    /// The gold and crystal invest ratios are divided by 100 rather than 10000, so a stored 50
    /// becomes 0.5.
    /// </summary>
    public float GloryArena_InvestRatioCrystal;
    public int GloryArena_InvestMaxGold;
    public int GloryArena_InvestMaxCrystal;
    public int GloryArena_ArenaRankLimit;
    public int GloryArena_MaxFightTimes;
    public int GloryArena_BuyFightTimes;
    public int GloryArena_FightRankLimit;
    public int GloryArena_FightLimitStart;

    /// <summary>
    /// Final win, draw and loss scores. The loss value reads the RefFactor type named
    /// GloryArena_FinalLossScore.
    /// </summary>
    public int GloryArena_FinalWinScore;
    public int GloryArena_FinalDrawScore;
    public int GloryArena_FinalLoseScore;

    /// <summary>
    /// Read from the TreasureHuntCrystalOne and TreasureHuntCrystalTen keys with fallbacks of 100
    /// and 1000. The names are kept as spelled.
    /// </summary>
    public int TreasyreOnceCost;
    public int TreasyreTenCost;

    /// <summary>
    /// An int falling back to 1.
    /// </summary>
    public int UseIgnoreSummon;
    /// <summary>
    /// Falls back to 1.
    /// </summary>
    public float GuardianScale;

    /// <summary>
    /// A float falling back to 1.
    /// </summary>
    public float InitWeRecTime;

    /// <summary>
    /// Fall back to level 90 and star 7.
    /// </summary>
    public int RedUpLimitLevel;
    public int RedUpLimitStar;
    /// <summary>
    /// A raw RefFactor value.
    /// </summary>
    public int SpecialGuardianCostMat;

    /// <summary>
    /// Fall back to stage 15 and level 5.
    /// </summary>
    public int MaxRedStage;
    public int MaxRedLevel;
    /// <summary>
    /// Crystal costs as raw RefFactor integers.
    /// </summary>
    public int InheritCostCrystal;
    public int RedUpgradeInheritCostCrystal;

    /// <summary>
    /// Read with the literal key "TreasureRefreshItem" rather than a _GeneralKeys member.
    /// </summary>
    public int TreasureRefreshItem;

    /// <summary>
    /// Int values falling back to 9 and 18.
    /// </summary>
    public int balanceCommonModelStartTime;
    public int balanceCommonModelEndTime;
    /// <summary>
    /// Built in the constructor. IsPercentBuff checks a BuffType against it.
    /// </summary>
    public List<BuffType> percentBuffList;

    /// <summary>
    /// Reads RefGeneral, RefFactor, RefLanguage and RefCheerCondition at the moment the instance is
    /// created, so those tables must already be loaded. No shown code re-reads them afterwards.
    /// Distance values are not yet scaled here, since that happens in Init.
    /// </summary>
    public GeneralDefine()
    {
        // RefGeneral lookups pair a key with a fallback. The fallback is what the field holds when
        // the table gives no value for that key.
        SkillDistance = RefGeneral.GetFloatValue(_GeneralKeys.SkillDistance, 0);
        SkillRotUp = RefGeneral.GetFloatValue(_GeneralKeys.SkillRotUp, 36f);
        SkillOffsetY = RefGeneral.GetFloatValue(_GeneralKeys.SkillOffsetY, 3f);

        KillBossDistance = RefGeneral.GetFloatValue(_GeneralKeys.KillBossDistance, 0);

        MediumCameraDistance = RefGeneral.GetFloatValue(_GeneralKeys.MediumCameraDistance, 0);
        MaxCameraDistance = RefGeneral.GetFloatValue(_GeneralKeys.MaxCameraDistance, 0);
        CameraOffsetRate = RefGeneral.GetFloatValue(_GeneralKeys.CameraOffsetRate, 0);
        ArenaRandomSide = RefGeneral.GetFloatValue(_GeneralKeys.ArenaRandomSide, 0);
        ArenaRandomUp = RefGeneral.GetFloatValue(_GeneralKeys.ArenaRandomUp, 0);
        ArenaCameraSpeed = RefGeneral.GetFloatValue(_GeneralKeys.ArenaCameraSpeed, 0);
        MoveDampingDuration = RefGeneral.GetFloatValue(_GeneralKeys.MoveDampingDuration, 0);
        SkillMoveDampingDuration = RefGeneral.GetFloatValue(_GeneralKeys.SkillMoveDampingDuration, 0);
        RotDampingDuration = RefGeneral.GetFloatValue(_GeneralKeys.RotDampingDuration, 0);
        ZoomDampingDuration = RefGeneral.GetFloatValue(_GeneralKeys.ZoomDampingDuration, 0);
        BloodSize = RefGeneral.GetIntValue(_GeneralKeys.BloodSize, 20);
        EnemyBloodSize = RefGeneral.GetIntValue(_GeneralKeys.EnemyBloodSize, 20);
        CritSize = RefGeneral.GetIntValue(_GeneralKeys.CritSize, 20);
        AddBloodSize = RefGeneral.GetIntValue(_GeneralKeys.AddBloodSize, 20);
        BloodOffset = RefGeneral.GetIntValue(_GeneralKeys.BloodOffset, 20);
        BloodFadeHeight = RefGeneral.GetIntValue(_GeneralKeys.BloodFadeHeight, 20);
        BloodDuration = RefGeneral.GetFloatValue(_GeneralKeys.BloodDuration, 1f);
        BloodMaxScale = RefGeneral.GetFloatValue(_GeneralKeys.BloodMaxScale, 1f);
        NoticeScale = RefGeneral.GetFloatValue(_GeneralKeys.NoticeScale, 1f);
        NoticeTime = RefGeneral.GetFloatValue(_GeneralKeys.NoticeTime, 1f);
        GuideHeight = RefGeneral.GetFloatValue(_GeneralKeys.GuideHeight, 1.2f);
        SkillPublicCD = RefGeneral.GetIntValue(_GeneralKeys.SkillPublicCD, 2000);
        BloodInterval = RefGeneral.GetFloatValue(_GeneralKeys.BloodInterval, 0.1f);
        CameraRotUp = RefGeneral.GetFloatValue(_GeneralKeys.CameraRotUp, 45f);
        FieldOfView = RefGeneral.GetFloatValue(_GeneralKeys.FieldOfView, 60f);
        ModelScale = RefGeneral.GetFloatValue(_GeneralKeys.ModelScale, 1.5f);
        FixCastDisFactor = RefGeneral.GetFloatValue(_GeneralKeys.FixCastDisFactor, 0.8f);
        FixWarningFactor = RefGeneral.GetFloatValue(_GeneralKeys.FixWarningFactor, 0.8f);
        AutoBattleSpeedUp = RefGeneral.GetFloatValue(_GeneralKeys.AutoBattleSpeedUp, 2f);
        NoticeSpeedUp = RefGeneral.GetFloatValue(_GeneralKeys.NoticeSpeedUp, 1.5f);
        DefendNoticeTime = RefGeneral.GetFloatValue(_GeneralKeys.DefendNoticeTime, 0.2f);
        NormalNoticeTime = RefGeneral.GetFloatValue(_GeneralKeys.NormalNoticeTime, 1f);
        // Assigned directly, so no table entry can change this radius.
        RingDefaultRadius = 0.6f;
        GuildWarScaleSpeed = RefGeneral.GetFloatValue(_GeneralKeys.GuildWarScaleSpeed, 0.01f);
        EnergyRecoverySecond = RefGeneral.GetFloatValue(_GeneralKeys.EnergyRecoverySecond, 2f);
        EnergyRecoveryAttack = RefGeneral.GetFloatValue(_GeneralKeys.EnergyRecoveryAttack, 0.01f);
        EnergyRecoveryHpProportion = RefGeneral.GetFloatValue(_GeneralKeys.EnergyRecoveryHpProportion, 2f);
        EnergyRecoveryInjury = RefGeneral.GetFloatValue(_GeneralKeys.EnergyRecoveryInjury, 2f);
        EnergyArenaExtra = RefGeneral.GetFloatValue(_GeneralKeys.EnergyArenaExtra, 30f);
        EnergyRecoveryBeAttack = RefGeneral.GetFloatValue(_GeneralKeys.EnergyRecoveryBeAttack, 1f);
        EnergyRecoveryCrit = RefGeneral.GetFloatValue(_GeneralKeys.EnergyRecoveryCrit, 1f);
        EnergyRecoveryParry = RefGeneral.GetFloatValue(_GeneralKeys.EnergyRecoveryParry, 1f);
        EnergyRecoveryDodge = RefGeneral.GetFloatValue(_GeneralKeys.EnergyRecoveryDodge, 1f);
        DecorationOcclusionAlpha = RefGeneral.GetFloatValue(_GeneralKeys.DecorationOcclusionAlpha, 0.1f);
        DecorationOcclusionAlphaSpeed = RefGeneral.GetFloatValue(_GeneralKeys.DecorationOcclusionAlphaSpeed, 0.5f);

        ArenaStartCameraDistance = RefGeneral.GetFloatValue(_GeneralKeys.ArenaStartCameraDistance, 20f);
        ArenaStartCameraUp = RefGeneral.GetFloatValue(_GeneralKeys.ArenaStartCameraUp, 40f);
        ArenaStartCameraSide = RefGeneral.GetFloatValue(_GeneralKeys.ArenaStartCameraSide, 0f);
        ArenaBattleCameraDistance = RefGeneral.GetFloatValue(_GeneralKeys.ArenaBattleCameraDistance, 10f);
        ArenaBattleCameraUp = RefGeneral.GetFloatValue(_GeneralKeys.ArenaBattleCameraUp, 40f);

        TDAllCameraSide = RefGeneral.GetFloatValue(_GeneralKeys.TDAllCameraSide, 0f);
        TDAllCameraUp = RefGeneral.GetFloatValue(_GeneralKeys.TDAllCameraUp, 40f);
        TDAllCameraDistance = RefGeneral.GetFloatValue(_GeneralKeys.TDAllCameraDistance, 20f);

        TDFocusCameraSideOne = RefGeneral.GetFloatValue(_GeneralKeys.TDFocusCameraSideOne, 0f);
        TDFocusCameraSideTwo = RefGeneral.GetFloatValue(_GeneralKeys.TDFocusCameraSideTwo, 0f);
        TDFocusCameraSideThree = RefGeneral.GetFloatValue(_GeneralKeys.TDFocusCameraSideThree, 0f);
        TDFocusCameraUp = RefGeneral.GetFloatValue(_GeneralKeys.TDFocusCameraUp, 40f);
        TDFocusCameraDistance = RefGeneral.GetFloatValue(_GeneralKeys.TDFocusCameraDistance, 20f);

        TDCameraLimitRange = RefGeneral.GetFloatValue(_GeneralKeys.TDCameraLimitRange, 70f);
        TDHeroRange = RefGeneral.GetFloatValue(_GeneralKeys.TDHeroRange, 7f);
        TDTowerRange = RefGeneral.GetFloatValue(_GeneralKeys.TDTowerRange, 15f);

        TDMouseMoveDis = RefGeneral.GetFloatValue(_GeneralKeys.TDMouseMoveDis, 0.2f);
        TDWaveTime = RefGeneral.GetFloatValue(_GeneralKeys.TDWaveTime, 15f);

        TDUIStandardDis = RefGeneral.GetFloatValue(_GeneralKeys.TDUIStandardDis, 24f);
        TDUIChangeRate = RefGeneral.GetFloatValue(_GeneralKeys.TDUIChangeRate, 40f);

        // 布格坐标x,y坐标误差
        AdjustNavmeshBaseOffset = RefGeneral.GetBoolValue(_GeneralKeys.AdjustNavmeshBaseOffset, false);
        // Falls back to 0. It is read right after its bool companion.
        AdjustNavmeshInterval = RefGeneral.GetFloatValue(_GeneralKeys.AdjustNavmeshInterval, 0);
     
        // A hard-coded constant, not looked up.
        MinMoveStopDistance = 0.1f;

        NormalElementWind = RefGeneral.GetStringValue(_GeneralKeys.NormalElementWind, "ElementWind");
        NormalElementFire = RefGeneral.GetStringValue(_GeneralKeys.NormalElementFire, "ElementFire");
        NormalElementWater = RefGeneral.GetStringValue(_GeneralKeys.NormalElementWater, "ElementWater");
        NormalElementEarth = RefGeneral.GetStringValue(_GeneralKeys.NormalElementEarth, "ElementEarth");
        SuperElementWind = RefGeneral.GetStringValue(_GeneralKeys.SuperElementWind, "ElementSuperWind");
        SuperElementFire = RefGeneral.GetStringValue(_GeneralKeys.SuperElementFire, "ElementSuperFire");
        SuperElementWater = RefGeneral.GetStringValue(_GeneralKeys.SuperElementWater, "ElementSuperWater");
        SuperElementEarth = RefGeneral.GetStringValue(_GeneralKeys.SuperElementEarth, "ElementSuperEarth");

        QualityWhite = RefGeneral.GetStringValue(_GeneralKeys.QualityWhite, "quality_1");
        QualityGreen = RefGeneral.GetStringValue(_GeneralKeys.QualityGreen, "quality_2");
        QualityBlue = RefGeneral.GetStringValue(_GeneralKeys.QualityBlue, "quality_3");
        QualityPurple = RefGeneral.GetStringValue(_GeneralKeys.QualityPurple, "quality_4");
        QualityOrange = RefGeneral.GetStringValue(_GeneralKeys.QualityOrange, "quality_5");
        QualityRed = RefGeneral.GetStringValue(_GeneralKeys.QualityRed, "quality_6");

        // Concatenating "Bg" builds the key at run time. For example, a foreground key
        // "QualityWhite" yields the key "QualityWhiteBg".
        QualityWhiteBg = RefGeneral.GetStringValue(_GeneralKeys.QualityWhite + "Bg", "Weapon_Bg1");
        QualityGreenBg = RefGeneral.GetStringValue(_GeneralKeys.QualityGreen + "Bg", "Weapon_Bg2");
        QualityBlueBg = RefGeneral.GetStringValue(_GeneralKeys.QualityBlue + "Bg", "Weapon_Bg3");
        QualityPurpleBg = RefGeneral.GetStringValue(_GeneralKeys.QualityPurple + "Bg", "Weapon_Bg4");
        QualityOrangeBg = RefGeneral.GetStringValue(_GeneralKeys.QualityOrange + "Bg", "Weapon_Bg5");
        QualityRedBg = RefGeneral.GetStringValue(_GeneralKeys.QualityRed + "Bg", "Weapon_Bg6");
        // Uses a literal key rather than a _GeneralKeys member.
        QualityNormalBg = RefGeneral.GetStringValue("QualityNormalBg", "QualityNormalBg");

        DetailQualityWhite = RefGeneral.GetStringValue(_GeneralKeys.DetailQualityWhite, "quality_1");
        DetailQualityGreen = RefGeneral.GetStringValue(_GeneralKeys.DetailQualityGreen, "quality_2");
        DetailQualityBlue = RefGeneral.GetStringValue(_GeneralKeys.DetailQualityBlue, "quality_3");
        DetailQualityPurple = RefGeneral.GetStringValue(_GeneralKeys.DetailQualityPurple, "quality_4");
        DetailQualityOrange = RefGeneral.GetStringValue(_GeneralKeys.DetailQualityOrange, "quality_5");
        DetailQualityRed = RefGeneral.GetStringValue(_GeneralKeys.DetailQualityRed, "quality_6");

        // Dividing by 10000.0f forces float arithmetic. Without the float literal, an integer
        // Value such as 8000 would divide to 0 instead of 0.8.
        DamageRangeFactor = RefFactor.GetRefFactor(RefFactorType.DamageRangeFactor).Value / 10000.0f;
        MinAttackDamageFactor = RefFactor.GetRefFactor(RefFactorType.MinAttackDamageFactor).Value / 10000.0f;

        AutoBattleOpenIcon = RefGeneral.GetStringValue(_GeneralKeys.AutoBattleOpenIcon, "AutoBattleOpen");
        AutoBattleCloseIcon = RefGeneral.GetStringValue(_GeneralKeys.AutoBattleCloseIcon, "AutoBattleClose");
        FollowModeOpenIcon = RefGeneral.GetStringValue(_GeneralKeys.FollowModeOpenIcon, "FollowModeOpenIcon");
        FollowModeCloseIcon = RefGeneral.GetStringValue(_GeneralKeys.FollowModeCloseIcon, "FollowModeCloseIcon");

        AttackTypeIcon = RefGeneral.GetStringValue(_GeneralKeys.AttackTypeIcon, "AttackType");
        DefenceTypeIcon = RefGeneral.GetStringValue(_GeneralKeys.DefenceTypeIcon, "DefenceType");
        AuxiliaryTypeIcon = RefGeneral.GetStringValue(_GeneralKeys.AuxiliaryTypeIcon, "AuxiliaryType");
        SupportTypeIcon = RefGeneral.GetStringValue(_GeneralKeys.SupportTypeIcon, "AuxiliaryType");

        NormalLevelPassIcon = RefGeneral.GetStringValue(_GeneralKeys.NormalLevelPassIcon, "NormalPass");
        NormalLevelOpenIcon = RefGeneral.GetStringValue(_GeneralKeys.NormalLevelOpenIcon, "NormalOpen");
        NormalLevelNotOpenIcon = RefGeneral.GetStringValue(_GeneralKeys.NormalLevelNotOpenIcon, "NormalNotOpen");

        BossLevelPassIcon = RefGeneral.GetStringValue(_GeneralKeys.BossLevelPassIcon, "BossPass");
        BossLevelOpenIcon = RefGeneral.GetStringValue(_GeneralKeys.BossLevelOpenIcon, "BossOpen");
        BossLevelNotOpenIcon = RefGeneral.GetStringValue(_GeneralKeys.BossLevelNotOpenIcon, "BossNotOpen");

        // Fetched once from RefLanguage here. No shown code refreshes it later.
        SkillLocked = RefLanguage.GetLang(UIDialogID.UID_LOCKED);

        ArenaSkillCameraChange = RefGeneral.GetBoolValue(_GeneralKeys.ArenaSkillCameraChange, false);
        NormalSkillCameraChange = RefGeneral.GetBoolValue(_GeneralKeys.NormalSkillCameraChange, false);
        SkillCameraToCast = RefGeneral.GetBoolValue(_GeneralKeys.SkillCameraToCast, false);

        BossCameraDistance = RefGeneral.GetFloatValue(_GeneralKeys.BossCameraDistance, 22f);
        BossCameraUp = RefGeneral.GetFloatValue(_GeneralKeys.BossCameraUp, 40f);
        BossCameraSide = RefGeneral.GetFloatValue(_GeneralKeys.BossCameraSide, 180f);

        BossShowTime = RefGeneral.GetFloatValue(_GeneralKeys.BossShowTime, 3f);

        TrailWaitTime = RefGeneral.GetFloatValue(_GeneralKeys.TrailWaitTime, 1.5f);
        TrailRefreshTime = RefGeneral.GetFloatValue(_GeneralKeys.TrailRefreshTime, 15f);
        TrailExpLimitTime = RefGeneral.GetIntValue(_GeneralKeys.TrailExpLimitTime, 60);
        TrailGoldLimitTime = RefGeneral.GetIntValue(_GeneralKeys.TrailGoldLimitTime, 60);

        // Kept raw, with no division by 10000.
        EndlessSweepTime = RefFactor.GetRefFactor(RefFactorType.EndlessSweepTime).Value;

        JpDivLevel = RefGeneral.GetIntValue(_GeneralKeys.JpDivLevel, 6);

        GuildFinalPveOneLimitTime = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalPveOneLimitTime, 60);
        GuildFinalPveMoreLimitTime = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalPveMoreLimitTime, 60);
        GuildFinalPveOneMaxMonsterNum = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalPveOneMaxMonsterNum, 1);
        GuildFinalPveMoreMaxMonsterNum = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalPveMoreMaxMonsterNum, 15);
        GuildFinalPveOneRefreshTime = RefGeneral.GetFloatValue(_GeneralKeys.GuildFinalPveOneRefreshTime, 15f);
        GuildFinalPveMoreRefreshTime = RefGeneral.GetFloatValue(_GeneralKeys.GuildFinalPveMoreRefreshTime, 15f);
        EndlessSecondCameraSide = RefGeneral.GetFloatValue(_GeneralKeys.EndlessSecondCameraSide, -45f);
        TeachCameraSide = RefGeneral.GetFloatValue(_GeneralKeys.TeachCameraSide, -120f);

        // Semicolon-separated fallbacks are stored unsplit.
        BoxNotOpen = RefGeneral.GetStringValue(_GeneralKeys.BoxNotOpen, "20080;20090;20100");
        BoxReach = RefGeneral.GetStringValue(_GeneralKeys.BoxReach, "20081;20091;20101");
        BoxOpen = RefGeneral.GetStringValue(_GeneralKeys.BoxOpen, "20082;20092;20102");

        ReserveAddition1 = RefFactor.GetRefFactor(RefFactorType.ReserveAddition1).Value / 10000.0f;
        ReserveAddition2 = RefFactor.GetRefFactor(RefFactorType.ReserveAddition2).Value / 10000.0f;
        ReserveAddition3 = RefFactor.GetRefFactor(RefFactorType.ReserveAddition3).Value / 10000.0f;

        HpPowerFactor = RefFactor.GetRefFactor(RefFactorType.MaxHpFactor).Value / 10000.0f;
        AtkPowerFactor = RefFactor.GetRefFactor(RefFactorType.AttackFactor).Value / 10000.0f;
        DefPowerFactor = RefFactor.GetRefFactor(RefFactorType.DefendFactor).Value / 10000.0f;
        DodgePowerFactor = RefFactor.GetRefFactor(RefFactorType.DodgeLevelFactor).Value / 10000.0f;
        HitPowerFactor = RefFactor.GetRefFactor(RefFactorType.PercisionLevelFactor).Value / 10000.0f;
        CritPowerFactor = RefFactor.GetRefFactor(RefFactorType.CritLevelFactor).Value / 10000.0f;
        TenacityPowerFactor = RefFactor.GetRefFactor(RefFactorType.CritResistLevelFactor).Value / 10000.0f;
        ParryPowerFactor = RefFactor.GetRefFactor(RefFactorType.ParryLevelFactor).Value / 10000.0f;
        BreakParryPowerFactor = RefFactor.GetRefFactor(RefFactorType.BreakParryLevelFactor).Value / 10000.0f;

        AttackSpeedFactor = RefFactor.GetRefFactor(RefFactorType.AttackSpeedFactor).Value / 10000.0f;
        HealthLeechPercentFactor = RefFactor.GetRefFactor(RefFactorType.HealthLeechPercentFactor).Value / 10000.0f;
        FinalDamageFactor = RefFactor.GetRefFactor(RefFactorType.FinalDamageFactor).Value / 10000.0f;
        FinalDefenseFactor = RefFactor.GetRefFactor(RefFactorType.FinalDefenseFactor).Value / 10000.0f;
        HealAdditionFactor = RefFactor.GetRefFactor(RefFactorType.HealAdditionFactor).Value / 10000.0f;
        HealedAdditionFactor = RefFactor.GetRefFactor(RefFactorType.HealedAdditionFactor).Value / 10000.0f;
        CritDamageFactor = RefFactor.GetRefFactor(RefFactorType.CritDamageFactor).Value / 10000.0f;
        CritDamageDefenseFactor = RefFactor.GetRefFactor(RefFactorType.CritDamageDefenseFactor).Value / 10000.0f;

        NormalSkillDefPerFactor = RefFactor.GetRefFactor(RefFactorType.NormalSkillDefPerFactor).Value / 10000.0f;
        ActiveSkillDefPerFactor = RefFactor.GetRefFactor(RefFactorType.ActiveSkillDefPerFactor).Value / 10000.0f;
        LongDefPerFactor = RefFactor.GetRefFactor(RefFactorType.LongDefPerFactor).Value / 10000.0f;
        ShortDefPerFactor = RefFactor.GetRefFactor(RefFactorType.ShortDefPerFactor).Value / 10000.0f;
        AtkDefPerFactor = RefFactor.GetRefFactor(RefFactorType.AtkDefPerFactor).Value / 10000.0f;
        DefDefPerFactor = RefFactor.GetRefFactor(RefFactorType.DefDefPerFactor).Value / 10000.0f;
        SupportDefPerFactor = RefFactor.GetRefFactor(RefFactorType.SupportDefPerFactor).Value / 10000.0f;
        FemaleDefPerFactor = RefFactor.GetRefFactor(RefFactorType.FemaleDefPerFactor).Value / 10000.0f;
        MaleDefPerFactor = RefFactor.GetRefFactor(RefFactorType.MaleDefPerFactor).Value / 10000.0f;

        NormalSkillDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.NormalSkillDmgPerFactor).Value / 10000.0f;
        ActiveSkillDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.ActiveSkillDmgPerFactor).Value / 10000.0f;
        ShortDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.ShortDmgPerFactor).Value / 10000.0f;
        LongDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.LongDmgPerFactor).Value / 10000.0f;
        AtkDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.AtkDmgPerFactor).Value / 10000.0f;
        DefDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.DefDmgPerFactor).Value / 10000.0f;
        SupportDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.SupportDmgPerFactor).Value / 10000.0f;
        FemaleDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.FemaleDmgPerFactor).Value / 10000.0f;
        MaleDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.MaleDmgPerFactor).Value / 10000.0f;

        BlizzardDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.BlizzardDmgPerFactor).Value / 10000.0f;
        EasternDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.EasternDmgPerFactor).Value / 10000.0f;
        WesternDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.WesternDmgPerFactor).Value / 10000.0f;
        KingdomsDmgPerFactor = RefFactor.GetRefFactor(RefFactorType.KingdomsDmgPerFactor).Value / 10000.0f;

        BlizzardDefPerFactor = RefFactor.GetRefFactor(RefFactorType.BlizzardDefPerFactor).Value / 10000.0f;
        EasternDefPerFactor = RefFactor.GetRefFactor(RefFactorType.EasternDefPerFactor).Value / 10000.0f;
        WesternDefPerFactor = RefFactor.GetRefFactor(RefFactorType.WesternDefPerFactor).Value / 10000.0f;
        KingdomsDefPerFactor = RefFactor.GetRefFactor(RefFactorType.KingdomsDefPerFactor).Value / 10000.0f;

        EatCardExpFactor = RefFactor.GetRefFactor(RefFactorType.EatCardExpFactor).Value / 10000.0f;
        GoldExpendFactor = RefFactor.GetRefFactor(RefFactorType.GoldExpendFactor).Value / 10000.0f;
        GemExpGoldFactor = RefFactor.GetRefFactor(RefFactorType.GemExpGold).Value / 10000.0f;

        ParryFactor = RefFactor.GetRefFactor(RefFactorType.ParryFactor).Value / 10000.0f;
        HealRangeFactor = RefFactor.GetRefFactor(RefFactorType.HealRangeFactor).Value / 10000.0f;
        ProbabilitySumFactor = RefFactor.GetRefFactor(RefFactorType.ProbabilitySumFactor).Value / 10000.0f;
        MinCriticalDamageFactor = RefFactor.GetRefFactor(RefFactorType.MinCriticalDamageFactor).Value / 10000.0f;

        // These four health factors are not divided by 10000, unlike the factors read just above
        // them.
        MaxHealthDamageFactor = RefFactor.GetRefFactor(RefFactorType.MaxHealthDamageFactor).Value;
        CurrentHealthDamageFactor = RefFactor.GetRefFactor(RefFactorType.CurrentHealthDamageFactor).Value;
        MaxHealthHealFactor = RefFactor.GetRefFactor(RefFactorType.MaxHealthHealFactor).Value;
        CurrentHealthHealFactor = RefFactor.GetRefFactor(RefFactorType.CurrentHealthHealFactor).Value;

        // The PersistSacrificeCount value is taken as a raw count.
        MultiSacrificeTimes = RefFactor.GetRefFactor(RefFactorType.PersistSacrificeCount).Value;

        EquipMeltGoldFactor = RefFactor.GetRefFactor(RefFactorType.EquipSolveGoldFactor).Value / 10000.0f;
        EquipRecycleGoldFactor = RefFactor.GetRefFactor(RefFactorType.EquipRecycleGoldFactor).Value / 10000.0f;

        UpgradeSkillSPCost = RefFactor.GetRefFactor(RefFactorType.UpgradeSkillSPCost).Value;

        CreateGuildCost = RefFactor.GetRefFactor(RefFactorType.CreateGuildCost).Value;
        ChangeGuildNameCost = RefFactor.GetRefFactor(RefFactorType.ChangeGuildNameCost).Value;

        // Splitting a missing entry's fallback still gives a one-element array, so the array
        // length alone does not show whether the key was configured.
        GuildIconList = RefGeneral.GetStringValue(_GeneralKeys.GuildIconList, "").Split(_GeneralKeys.DefaultSplitChar);
        GuildExIconList = RefGeneral.GetStringValue(_GeneralKeys.GuildExIconList, "").Split(_GeneralKeys.DefaultSplitChar);

        // Stores the _GeneralKeys constants themselves as icon names, without a RefGeneral lookup.
        // That gives 18 entries, indexed 0 to 17 by GetVIPIcon.
        VipIcon = new[]
                  {
                      _GeneralKeys.Vip0, _GeneralKeys.Vip1, _GeneralKeys.Vip2, _GeneralKeys.Vip3, _GeneralKeys.Vip4,
                      _GeneralKeys.Vip5, _GeneralKeys.Vip6, _GeneralKeys.Vip7, _GeneralKeys.Vip8, _GeneralKeys.Vip9,
                      _GeneralKeys.Vipx, _GeneralKeys.Vipa, _GeneralKeys.Vipb, _GeneralKeys.Vipc, _GeneralKeys.Vipd, _GeneralKeys.Vipe, _GeneralKeys.Vipf, _GeneralKeys.Vipg
                  };
        // Index 0 is string.Empty and indices 1 to 4 hold the camp key constants, matching the
        // integer cast in GetCampIcon.
        CampIcon = new[]
                   {
                       string.Empty, _GeneralKeys.CampSgws, _GeneralKeys.CampDfcs, _GeneralKeys.CampXfzs,
                       _GeneralKeys.CampFbsj
                   };


        // Bracketed color tag fallbacks for fate open and closed states and the signet tooltip
        // title.
        FateOpenColor = RefGeneral.GetStringValue(_GeneralKeys.FateOpenColor, "[00FF00]");
        FateCloseColor = RefGeneral.GetStringValue(_GeneralKeys.FateCloseColor, "[CCCCCC]");
        SignetTooltipTitleColor = RefGeneral.GetStringValue(_GeneralKeys.SignetTooltipTitleColor, "[00FF00]");

        GoogleTranslateKey = RefGeneral.GetStringValue(_GeneralKeys.GoogleTranslateKey, string.Empty);
        TranslateLanguage = RefGeneral.GetStringValue(_GeneralKeys.TranslateLanguage, "zh-CN");

        DollarIcon = RefGeneral.GetStringValue(_GeneralKeys.Dollar, "Dollar");
        GoldIcon = RefGeneral.GetStringValue(_GeneralKeys.Gold, "Gold");
        Friendshipcon = RefGeneral.GetStringValue(_GeneralKeys.Friendship, "Friendship");
        CrystalIcon = RefGeneral.GetStringValue(_GeneralKeys.Crystal, "Crystal");
        ActivityIcon = RefGeneral.GetStringValue(_GeneralKeys.Activity, "Activity");
        TeamExpIcon = RefGeneral.GetStringValue(_GeneralKeys.TeamExp, "TeamExp");
        SoulStoneIcon = RefGeneral.GetStringValue(_GeneralKeys.SoulStone, "SoulStone");
        ExpDustIcon = RefGeneral.GetStringValue(_GeneralKeys.ExpDust, "ExpDust");
        FameIcon = RefGeneral.GetStringValue(_GeneralKeys.Fame, "Fame");
        EvolveStone = RefGeneral.GetStringValue(_GeneralKeys.EvolveStone, "EvolveStone");
        DreamCoin = RefGeneral.GetStringValue(_GeneralKeys.DreamCoin, "DreamCoin");
        GuildDonate = RefGeneral.GetStringValue(_GeneralKeys.GuildDonate, "GuildDonate");
        FlameGold = RefGeneral.GetStringValue(_GeneralKeys.FlameGold, "FlameGold");
        VipExp = RefGeneral.GetStringValue(_GeneralKeys.VipExp, "VipExp");
        GuardianMat = RefGeneral.GetStringValue(_GeneralKeys.GuardianMat, "GuardianMat");
        PetSoul = RefGeneral.GetStringValue(_GeneralKeys.PetSoul, "PetSoul");
        Platinum = RefGeneral.GetStringValue(_GeneralKeys.Platinum, "Platinum");
        MineDigger = RefGeneral.GetStringValue(_GeneralKeys.MineDigger, "MineDigger");

        // The keys use a capitalized spelling while the fields start in lowercase.
        hideLifeBarTime = RefGeneral.GetFloatValue(_GeneralKeys.HideLifeBarTime, 2f);
        hideLifeBarLastTime = RefGeneral.GetFloatValue(_GeneralKeys.HideLifeBarLastTime, 1f);

        // Literal display strings set without any table lookup.
        X = "X";
        symbolX = "×";

        // Fixed at 2 in code.
        HpLeechLimit = 2;

        LimitBossEvolveStone = RefFactor.GetRefFactor(RefFactorType.LimitDailyItemMaxNum).Value;

        MaxCardStarLevel = RefFactor.GetRefFactor(RefFactorType.MaxCardStarLevel).Value;

        CardEquipLvLimit = RefFactor.GetRefFactor(RefFactorType.CardEquipLvLimit).Value;

        //神将数量
        MaxCheerCount = RefCheerCondition.cheerCondition.Count;

        MinReturnTime = RefGeneral.GetIntValue(_GeneralKeys.GarrisonMinReturnTime, 1800);

        CheerOpenLevel = RefGeneral.GetIntValue(_GeneralKeys.CheerOpenLevel, 50);

        // Replaces the field initializer of 40 with the raw RefFactor value.
        EquipWashRefrenceLevel = RefFactor.GetRefFactor(RefFactorType.EquipWashRefrenceLevel).Value;

        ActivityMaxReward = RefGeneral.GetIntValue(_GeneralKeys.ActivityMaxReward, 50);

        // Replaces the initializer of 2 with the GuildWar_MaxStronghold factor.
        MaxStrongholdAmount = RefFactor.GetRefFactor(RefFactorType.GuildWar_MaxStronghold).Value;

        RichRiskMaxWidth = RefFactor.GetRefFactor(RefFactorType.RichRiskMaxWidth).Value;
        RichRiskMaxHeight = RefFactor.GetRefFactor(RefFactorType.RichRiskMaxHeight).Value;

        Gold2DonateRate = RefFactor.GetRefFactor(RefFactorType.GuildBuilding_Gold2DonateRate).Value / 10000.0f;
        Crystal2DonateRate = RefFactor.GetRefFactor(RefFactorType.GuildBuilding_Crystal2DonateRate).Value / 10000.0f;

        DonateGoldNum = RefFactor.GetRefFactor(RefFactorType.GuildBuilding_DonateGoldNum).Value;
        DonateCrystalNum = RefFactor.GetRefFactor(RefFactorType.GuildBuilding_DonateCrystalNum).Value;
        DailyGoldDonateTimes = RefFactor.GetRefFactor(RefFactorType.GuildBuilding_DailyGoldDonateTimes).Value;
        DailyCrystalDonateTimes = RefFactor.GetRefFactor(RefFactorType.GuildBuilding_DailyCrystalDonateTimes).Value;

        WelfarePrizeRecieveTimes = RefFactor.GetRefFactor(RefFactorType.GuildBuilding_WelfarePrizeRecieveTimes).Value;

        // Multiplying by NumberDefine.SECONDS_IN_HOUR turns an hour count into seconds. Both
        // values read the hour factors noted at the field declarations.
        GuildDungeonCloseTime = RefFactor.GetRefFactor(RefFactorType.GuildDungeon_BeginHour).Value * NumberDefine.SECONDS_IN_HOUR;
        GuildDungeonOpenTime = RefFactor.GetRefFactor(RefFactorType.GuildDungeon_EndHour).Value * NumberDefine.SECONDS_IN_HOUR;

        LimitGainDonate = RefFactor.GetRefFactor(RefFactorType.GuildBuildingDonateMax).Value;

        GuildWarDailyChallengeCount = RefFactor.GetRefFactor(RefFactorType.GuildWar_FightTimes).Value;
        GuildWarPrepareTime = RefFactor.GetRefFactor(RefFactorType.GuildWar_PrepareTime).Value;
        GuildWarPVEFightTime = RefFactor.GetRefFactor(RefFactorType.GuildWar_FightTime).Value;
        GuildSignupLimitCount = RefFactor.GetRefFactor(RefFactorType.GuildWar_GuildMaxResign).Value;
        GuildWarMaxFightRound = RefFactor.GetRefFactor(RefFactorType.GuildWar_MaxFightRound).Value;
        GuildWarReviveRate = RefFactor.GetRefFactor(RefFactorType.GuildWar_TeamReviveRate).Value / 10000.0f;
        GuildWarPVPFightTime = RefFactor.GetRefFactor(RefFactorType.GuildWar_PVPFightTime).Value;

        // Each list is split on DefaultSplitChar, as the guild icon lists are.
        GuildFinalMultiCount = RefGeneral.GetStringValue(_GeneralKeys.GuildFinalMultiCount, "").Split(_GeneralKeys.DefaultSplitChar);
        GuildFinalSingleCount = RefGeneral.GetStringValue(_GeneralKeys.GuildFinalSingleCount, "").Split(_GeneralKeys.DefaultSplitChar);
        GuildFinalPVPCount = RefGeneral.GetStringValue(_GeneralKeys.GuildFinalPVPCount, "").Split(_GeneralKeys.DefaultSplitChar);
        GuildFinalMultiSkillID = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalMultiSkillID, 0);
        GuildFinalSingleSkillID = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalSingleSkillID, 0);
        GuildFinalPVPSkillID = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalPVPSkillID, 0);
        GuildFinalPVPChallengeTime = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalPVPChallengeTime, 0);
        GuildFinalMultiLevelID = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalMultiLevelID, 0);
        GuildFinalSingleLevelID = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalSingleLevelID, 0);
        GuildFinalPVPLoseCD = RefGeneral.GetIntValue(_GeneralKeys.GuildFinalPVPLoseCD, 0);

        GuildDungeonFightTimes = RefFactor.GetRefFactor(RefFactorType.GuildDungeon_FightTimes).Value;

        LadderArenaFreeCount = RefFactor.GetRefFactor(RefFactorType.LadderArenaFreeCount).Value;

        //世界Boss相关参数
        WorldBossDistance = 35f;
        // Pitch and side are fixed numbers, while the update time below comes from RefGeneral.
        WorldBossRotUp = 27f;
        WorldBossRotSide = 235f;
        WorldBossUpdateTime = RefGeneral.GetFloatValue(_GeneralKeys.WorldBossUpdateTime, 10f);

        KillBossTimeScale = RefGeneral.GetFloatValue(_GeneralKeys.KillBossTimeScale, 0.3f);

        ShowKillBossTime = RefGeneral.GetFloatValue(_GeneralKeys.ShowKillBossTime, 3f);

        ShowResultWindowTime = RefGeneral.GetFloatValue(_GeneralKeys.ShowResultWindowTime, 3f);

        KillBossBackTime = RefGeneral.GetFloatValue(_GeneralKeys.KillBossBackTime, 2f);

        GuideArrowDistance = RefGeneral.GetFloatValue(_GeneralKeys.GuideArrowDistance, 7f);

        // Seventeen non-decreasing values from 0 to 4. Readers index the array directly, so an
        // index of 17 or more is outside the array.
        PassiveSkillNum = new[] { 0, 0, 1, 1, 2, 2, 2, 3, 3, 3, 3, 4, 4, 4, 4, 4, 4 };

        MaxQuality = RefFactor.GetRefFactor(RefFactorType.MaxCardQuality).Value;
        HeroMaxLevel = RefFactor.GetRefFactor(RefFactorType.HeroMaxLevel).Value;

        LadderArenaLimitLevel = RefFactor.GetRefFactor(RefFactorType.LadderArenaLimitLevel).Value;

        // Sourced from the TrialGoldFactorB factor.
        TrialScoreDamageFactor = RefFactor.GetRefFactor(RefFactorType.TrialGoldFactorB).Value / 10000.0f;
        ProtectRefreshWaveDelay = RefGeneral.GetFloatValue(_GeneralKeys.ProtectRefreshWaveDelay, 30f);
        // The int literal 50 is widened to float for the fallback.
        LineUpInitialEnergy = RefGeneral.GetFloatValue(_GeneralKeys.LineUpInitialEnergy, 50);
        FastestRotateSpeed = RefGeneral.GetFloatValue(_GeneralKeys.FastestRotateSpeed, 1f);
        SlowestRotateSpeed = RefGeneral.GetFloatValue(_GeneralKeys.SlowestRotateSpeed, 20f);
        BeginRotateSpeed = RefGeneral.GetFloatValue(_GeneralKeys.BeginRotateSpeed, 12f);
        RotateCount = RefGeneral.GetIntValue(_GeneralKeys.RotateCount, 7);
        SlowCount = RefGeneral.GetFloatValue(_GeneralKeys.SlowCount, 5.5f);
        SpeedUpSpeed = RefGeneral.GetFloatValue(_GeneralKeys.SpeedUpSpeed, 1.5f);
        SlowDownSpeed = RefGeneral.GetFloatValue(_GeneralKeys.SlowDownSpeed, 2f);

        MinDefensePer = RefFactor.GetRefFactor(RefFactorType.MinDefensePer).Value / 10000.0f;

        DailyTDActivity = RefFactor.GetRefFactor(RefFactorType.TD_PlayerDailyTDActivity).Value;
        TD_MineGarrison_CardLv = RefFactor.GetRefFactor(RefFactorType.TD_MineGarrison_CardLv).Value;
        TD_MineGarrison_CardMinNum = RefFactor.GetRefFactor(RefFactorType.TD_MineGarrison_CardMinNum).Value;
        TD_MineGarrison_CardMaxNum = RefFactor.GetRefFactor(RefFactorType.TD_MineGarrison_CardMaxNum).Value;
        TD_MAX_Buy_TDActivity = RefFactor.GetRefFactor(RefFactorType.TD_MAX_Buy_TDActivity).Value;
        TD_Garrison_Factor = RefFactor.GetRefFactor(RefFactorType.TD_Garrison_Factor).Value;
        TD_RobGetRate = RefFactor.GetRefFactor(RefFactorType.TD_RobGetRate).Value;

        // Keys are TreasureHuntCrystalOne and TreasureHuntCrystalTen.
        TreasyreOnceCost = RefGeneral.GetIntValue(_GeneralKeys.TreasureHuntCrystalOne, 100);
        TreasyreTenCost = RefGeneral.GetIntValue(_GeneralKeys.TreasureHuntCrystalTen, 1000);

        SpecialGuardianCostMat = RefFactor.GetRefFactor(RefFactorType.SpecialGuardianCostMat).Value;
        InheritCostCrystal = RefFactor.GetRefFactor(RefFactorType.InheritCostCrystal).Value;
        RedUpgradeInheritCostCrystal = RefFactor.GetRefFactor(RefFactorType.RedUpgradeInheritCostCrystal).Value;

        EquipAttrColor_None = RefGeneral.GetStringValue(_GeneralKeys.EquipAttrColor_None, string.Empty);
        EquipAttrColor_Wash = RefGeneral.GetStringValue(_GeneralKeys.EquipAttrColor_Wash, string.Empty);
        EquipAttrColor_Add = RefGeneral.GetStringValue(_GeneralKeys.EquipAttrColor_Add, string.Empty);
        EquipAttrColor_Cut = RefGeneral.GetStringValue(_GeneralKeys.EquipAttrColor_Cut, string.Empty);

        // Channels are given over 255 to express byte values as Unity's 0–1 floats. 255f / 255f is
        // 1.
        RedArrow = new Color(255f / 255f, 0, 0);
        GreenArrow = new Color(1f / 255f, 94f / 255f, 1f / 255f);

        TeamExpSpriteWidth = RefGeneral.GetFloatValue(_GeneralKeys.TeamExpSpriteWidth, 0f);
        TeamExpSpriteHeight = RefGeneral.GetFloatValue(_GeneralKeys.TeamExpSpriteHeight, 0f);

        VipExpSpriteWidth = RefGeneral.GetFloatValue(_GeneralKeys.VipExpSpriteWidth, 0f);
        VipExpSpriteHeight = RefGeneral.GetFloatValue(_GeneralKeys.VipExpSpriteHeight, 0f);

        // Uses a literal key string and a numeric fallback.
        TreasureRefreshItem = RefGeneral.GetIntValue("TreasureRefreshItem", 60089);

        ImprisonmentReduceDodge = RefFactor.GetRefFactor(RefFactorType.ImprisonmentReduceDodge).Value / 10000.0f;
        ScaleDownReduceDamage = RefFactor.GetRefFactor(RefFactorType.ScaleDownReduceDamage).Value / 10000.0f;
        ScaleDownReduceParry = RefFactor.GetRefFactor(RefFactorType.ScaleDownReduceParry).Value / 10000.0f;

        GloryArenaIntenseTime = RefFactor.GetRefFactor(RefFactorType.GloryArena_IntenseTime).Value;

        WaitWeRecTime = RefGeneral.GetIntValue(_GeneralKeys.WaitWeRecTime, 3);

        HardNormalLimitTime = RefGeneral.GetIntValue(_GeneralKeys.HardNormalLimitTime, 180);

        HonorRoomDefaultCardId = RefGeneral.GetIntValue(_GeneralKeys.HonorRoomDefaultCardId, 2030);

        ArenaExtraSkillId = RefGeneral.GetIntValue(_GeneralKeys.ArenaExtraSkillId, 0);

        AcitiveSkillBreakEnergy = RefGeneral.GetIntValue(_GeneralKeys.AcitiveSkillBreakEnergy, 50);

        BalanceArenaRewardShowtime = RefGeneral.GetFloatValue(_GeneralKeys.BalanceArenaRewardShowtime, 0.5f);

        // IsCurrency returns true only for PrizeType values listed here.
        currencyList = new List<PrizeType>(18) { PrizeType.Dollar, PrizeType.Gold, PrizeType.Friendship, PrizeType.Crystal, PrizeType.Activity, PrizeType.TeamExp, PrizeType.CardTeamExp,
				PrizeType.SkillPoint, PrizeType.Fame,PrizeType.EvolveStone,PrizeType.SoulStone, PrizeType.DreamCoin,PrizeType.ExpDust,PrizeType.GuildDonate,PrizeType.VipExp,PrizeType.FlameGold,
                PrizeType.GuardianMat,PrizeType.PetSoul,PrizeType.MineDigger};

        AdjustTeamMaxSpeedUp = RefGeneral.GetFloatValue(_GeneralKeys.AdjustTeamMaxSpeedUp, 3f);
        DoubleClickMoveDistance = RefGeneral.GetFloatValue(_GeneralKeys.DoubleClickMoveDistance, 10f);
        DoubleClickSpeedRate = RefGeneral.GetFloatValue(_GeneralKeys.DoubleClickSpeedRate, 2f);

        AlwaysShowHpPer = 0.2f;

        MinFingerCameraDest = RefGeneral.GetFloatValue(_GeneralKeys.MinFingerCameraDest, 15f);
        MaxFingerCameraDest = RefGeneral.GetFloatValue(_GeneralKeys.MaxFingerCameraDest, 25f);

        TotalSceenDis = RefGeneral.GetFloatValue(_GeneralKeys.TotalSceenDis, 1.0f);

        //弓箭手相关技能决策参数
        ArcherNeedDis = RefGeneral.GetFloatValue(_GeneralKeys.ArcherNeedDis, 500f) / 100.0f;
        // Converted from hundredths here. Init later multiplies this, ArcherNeedDis and
        // ArcherMoveMaxDis by FixCastDisFactor.
        ArcherMinDis = RefGeneral.GetFloatValue(_GeneralKeys.ArcherMinDis, 100f) / 100.0f;
        ArcherMoveNeedNum = RefGeneral.GetIntValue(_GeneralKeys.ArcherMoveNeedNum, 1);
        ArcherMoveChange = RefGeneral.GetFloatValue(_GeneralKeys.ArcherMoveChange, 0.5f);
        ArcherMoveMaxDis = RefGeneral.GetFloatValue(_GeneralKeys.ArcherMoveMaxDis, 500f) / 100.0f;


        // Monster and drop constants are assigned in code, not read from tables.
        NormalMonsterFactor = 1;
        HardMonsterFactor = 2;
        EliteMonsterFactor = 4;
        BossMonsterFactor = 8;

        DropGoldRandomMin = 2;
        DropGoldRandomMax = 4;

        MaxRange = 1000f;
        StandRadius = 2.0f;

        RunAdjustRate = 0.8f;
        RunAdjustTime = 0.1f;

        // Replaces the initializer of 120 with RefGeneral's value, which falls back to 180.
        ArenaLimitTime = RefGeneral.GetIntValue(_GeneralKeys.ArenaLimitTime, 180);

        // Replaces the initializer of 120 with a raw RefFactor value.
        GloryArena_MaxFightTime = RefFactor.GetRefFactor(RefFactorType.GloryArena_MaxFightTime).Value;
        OnceBuySweep = RefFactor.GetRefFactor(RefFactorType.OnceBuySweep).Value;

        HpDangerShowPer = 0.3f;

        ArenaShopTitleIcon = RefGeneral.GetStringValue(_GeneralKeys.ArenaShopTitle, "ArenaShopTitle");
        ChallengeShopTitleIcon = RefGeneral.GetStringValue(_GeneralKeys.ChallengeShopTitle, "ChallengeShopTitle");

        MinAtkSpeedFactor = RefFactor.GetRefFactor(RefFactorType.MinAtkSpeedFactor).Value / 10000.0f;
        MaxAtkSpeedFactor = RefFactor.GetRefFactor(RefFactorType.MaxAtkSpeedFactor).Value / 10000.0f;

        CardHpBase = RefFactor.GetRefFactor(RefFactorType.CardHpBasa).Value;
        CardAtkBase = RefFactor.GetRefFactor(RefFactorType.CardAtkBase).Value;
        CardDefBase = RefFactor.GetRefFactor(RefFactorType.CardDefBase).Value;

        Recyle_Melt_Chip_Limit = RefFactor.GetRefFactor(RefFactorType.Melt_Chip_Limit).Value;

        TrailMaxMonsterNum = RefGeneral.GetIntValue(_GeneralKeys.TrailMaxMonsterNum, 15);
        BossChipLimit = RefFactor.GetRefFactor(RefFactorType.BossChipLimit).Value;

        WorldBossOverLimit = 5;
        WorldBossTotalTime = 25;

        // Ten entries with wave keys at indices 1 to 9, so a wave number can index the array
        // directly.
        TrailWaveNum = new[]
                       {"", "TrailWaveOne", "TrailWaveTwo", "TrailWaveThree", "TrailWaveFour", "TrailWaveFive", "TrailWaveSix", "TrailWaveSeven", "TrailWaveAight", "TrailWaveNine"};
        RedColor = "[FF0000]";
        YellowColor = "[FFFF00]";
        WhiteColor = "[FFFFFF]";
        GreenColor = "[00FF00]";

        // Five minutes expressed in seconds through NumberDefine.SECONDS_IN_MINUTE.
        DungeonProtectTime = 5 * NumberDefine.SECONDS_IN_MINUTE;
        DungeonProtectSecondTime = 120;

        TrailDropGoldFactor = RefGeneral.GetIntValue(_GeneralKeys.TrailDropGoldFactor, 500);
        TrailGoldFactor = RefGeneral.GetFloatValue(_GeneralKeys.TrailGoldFactor, 0.2f);

        BreakCastShowTime = RefGeneral.GetFloatValue(_GeneralKeys.BreakCastShowTime, 0.5f);
        BreakCastHideTime = RefGeneral.GetFloatValue(_GeneralKeys.BreakCastHideTime, 0.5f);

        CurseMobLimitNum = RefGeneral.GetIntValue(_GeneralKeys.CurseMobLimitNum, 15);

        AttackNoticeHatred = RefGeneral.GetIntValue(_GeneralKeys.AttackNoticeHatred, 10);
        DefenseNoticeHatred = RefGeneral.GetIntValue(_GeneralKeys.DefenseNoticeHatred, 10);
        TreaterNoticeHatred = RefGeneral.GetIntValue(_GeneralKeys.TreaterNoticeHatred, 10);
        SupportNoticeHatred = RefGeneral.GetIntValue(_GeneralKeys.SupportNoticeHatred, 10);

        ProtectHatred = RefGeneral.GetIntValue(_GeneralKeys.ProtectHatred, 50);

        ElementLimitTime = RefGeneral.GetIntValue(_GeneralKeys.ElementLimitTime, 120);
        ElementLimitMob = RefGeneral.GetIntValue(_GeneralKeys.ElementLimitMob, 1);
        ElementExtraPer = RefGeneral.GetFloatValue(_GeneralKeys.ElementExtraPer, 1f);

        HatredKeepTime = RefGeneral.GetFloatValue(_GeneralKeys.HatredKeepTime, 5f);
        HatredReduceInterval = RefGeneral.GetFloatValue(_GeneralKeys.HatredReduceInterval, 2f);
        // Stored as a percentage and divided by 100, so 10 becomes 0.1.
        HatredReducePer = RefGeneral.GetFloatValue(_GeneralKeys.HatredReducePer, 10f) / 100f;
        HatredReduceFix = RefGeneral.GetIntValue(_GeneralKeys.HatredReduceFix, 10);

        SendChatInterval = RefGeneral.GetIntValue(_GeneralKeys.SendChatInterval, 10000);
        WorldVoiceInterval = RefGeneral.GetFloatValue(_GeneralKeys.WorldVoiceInterval, 60);
        PrivateVoiceInterval = RefGeneral.GetFloatValue(_GeneralKeys.PrivateVoiceInterval, 10);
        GuildVoiceInterval = RefGeneral.GetFloatValue(_GeneralKeys.GuildVoiceInterval, 30);

        JoinTimeForGuildWar = RefFactor.GetRefFactor(RefFactorType.JoinTimeForGuildWar).Value;

        ClickAddPer = RefGeneral.GetFloatValue(_GeneralKeys.ClickAddPer, 0.5f);
        ClickAddFix = RefGeneral.GetFloatValue(_GeneralKeys.ClickAddFix, 1f);

        CheckAssetTime = RefGeneral.GetIntValue(_GeneralKeys.CheckAssetTime, 600);

        GuessChestReqScore = RefFactor.GetRefFactor(RefFactorType.GuessChestReqScore).Value;
        GuessChestWinScore = RefFactor.GetRefFactor(RefFactorType.GuessChestWinScore).Value;
        GuessChestLoseScore = RefFactor.GetRefFactor(RefFactorType.GuessChestLoseScore).Value;

        StartDownLoadGuildId = RefGeneral.GetIntValue(_GeneralKeys.StartDownLoadGuildId, 303);

        VipOpenAutoBattleLevel = RefGeneral.GetIntValue(_GeneralKeys.VipOpenAutoBattleLevel, 7);
        loadingPicNum = RefGeneral.GetIntValue(_GeneralKeys.LoadingPicNum, 3);

        GuildDungeonLimitTime = RefGeneral.GetIntValue(_GeneralKeys.GuildDungeonLimitTime, 120);

        AutoFightWorldBossVipLimit = RefFactor.GetRefFactor(RefFactorType.WorldBossAutoFightVIPLimit).Value;
        AutoFightWorldBossCost = RefFactor.GetRefFactor(RefFactorType.WorldBossAutoFightCrystal).Value;

        TDDefenseSpeed = RefGeneral.GetFloatValue(_GeneralKeys.TDDefenseSpeed, 1f);
        CombatSpeed = RefGeneral.GetFloatValue(_GeneralKeys.CombatSpeed, 1f);

        TreasureSelectTimes = RefGeneral.GetIntValue(_GeneralKeys.TreasureSelectTimes, 16);
        TreasureRefreshCost = RefGeneral.GetIntValue(_GeneralKeys.TreasureRefreshCost, 20);
        ActivityItemID = RefGeneral.GetStringValue(_GeneralKeys.ActivityItemID, "98;103");

        // GetIntValue is divided by 10000.0f so the division stays in float. The fallback of 5000
        // yields 0.5.
        ShareHartedPer = RefGeneral.GetIntValue(_GeneralKeys.ShareHartedPer, 5000) / 10000.0f;
        ExtraHartedStartPer = RefGeneral.GetIntValue(_GeneralKeys.ExtraHartedStartPer, 500) / 10000.0f;
        ExtraHartedAddValue = RefGeneral.GetIntValue(_GeneralKeys.ExtraHartedAddValue, 10);

        // These ratios use a divisor of 100, while most RefFactor fractions in this class use
        // 10000.
        GloryArena_InvestRatioGold = RefFactor.GetRefFactor(RefFactorType.GloryArena_InvestRatioGold).Value / 100.0f;
        GloryArena_InvestRatioCrystal = RefFactor.GetRefFactor(RefFactorType.GloryArena_InvestRatioCrystal).Value / 100.0f;
        GloryArena_InvestMaxGold = RefFactor.GetRefFactor(RefFactorType.GloryArena_InvestMaxGold).Value;
        GloryArena_InvestMaxCrystal = RefFactor.GetRefFactor(RefFactorType.GloryArena_InvestMaxCrystal).Value;
        GloryArena_ArenaRankLimit = RefFactor.GetRefFactor(RefFactorType.GloryArena_ArenaRankLimit).Value;
        GloryArena_MaxFightTimes = RefFactor.GetRefFactor(RefFactorType.GloryArena_MaxFightTimes).Value;
        GloryArena_BuyFightTimes = RefFactor.GetRefFactor(RefFactorType.GloryArena_BuyFightTimes).Value;
        GloryArena_FightRankLimit = RefFactor.GetRefFactor(RefFactorType.GloryArena_FightRankLimit).Value;
        GloryArena_FightLimitStart = RefFactor.GetRefFactor(RefFactorType.GloryArena_FightLimitStart).Value;
        GloryArena_FinalWinScore = RefFactor.GetRefFactor(RefFactorType.GloryArena_FinalWinScore).Value;
        GloryArena_FinalDrawScore = RefFactor.GetRefFactor(RefFactorType.GloryArena_FinalDrawScore).Value;
        GloryArena_FinalLoseScore = RefFactor.GetRefFactor(RefFactorType.GloryArena_FinalLossScore).Value;

        UseIgnoreSummon = RefGeneral.GetIntValue(_GeneralKeys.UseIgnoreSummon, 1);

        GuardianScale = RefGeneral.GetFloatValue(_GeneralKeys.GuardianScale, 1f);

        InitWeRecTime = RefGeneral.GetFloatValue(_GeneralKeys.InitWeRecTime, 1f);

        RedUpLimitLevel = RefGeneral.GetIntValue(_GeneralKeys.RedUpLimitLevel, 90);
        RedUpLimitStar = RefGeneral.GetIntValue(_GeneralKeys.RedUpLimitStar, 7);

        MaxRedStage = RefGeneral.GetIntValue(_GeneralKeys.MaxRedStage, 15);
        MaxRedLevel = RefGeneral.GetIntValue(_GeneralKeys.MaxRedLevel, 5); 

        balanceCommonModelStartTime = RefGeneral.GetIntValue(_GeneralKeys.balanceCommonModelStartTime, 9);
        balanceCommonModelEndTime = RefGeneral.GetIntValue(_GeneralKeys.balanceCommonModelEndTime, 18);
        // The BuffType set that IsPercentBuff treats as percentage values.
        percentBuffList = new List<BuffType>
        {
            BuffType.HpLeech,
            BuffType.HealAddition,
            BuffType.HealedAddition,
            BuffType.CritDamage,
            BuffType.CritDamageDefense,
            BuffType.NormalSkillDefPer,
            BuffType.ActiveSkillDefPer,
            BuffType.LongDefPer,
            BuffType.ShortDefPer,
            BuffType.AtkDefPer,
            BuffType.DefDefPer,
            BuffType.SupportDefPer,
            BuffType.FemaleDefPer,
            BuffType.MaleDefPer,
            BuffType.NormalSkillDmgPer,
            BuffType.ActiveSkillDmgPer,
            BuffType.ShortDmgPer,
            BuffType.LongDmgPer,
            BuffType.AtkDmgPer,
            BuffType.DefDmgPer,
            BuffType.SupportDmgPer,
            BuffType.FemaleDmgPer,
            BuffType.MaleDmgPer,
            BuffType.BlizzardDmgPer,
            BuffType.EasternDmgPer,
            BuffType.WesternDmgPer,
            BuffType.KingdomsDmgPer,
            BuffType.BlizzardDefPer,
            BuffType.EasternDefPer,
            BuffType.WesternDefPer,
            BuffType.KingdomsDefPer,
            BuffType.MaxHpPer,
            BuffType.AttackPer,
            BuffType.DefendPer,
            BuffType.Dodge,
            BuffType.CritRate,
            BuffType.Parry,
            BuffType.Percision,
            BuffType.CritResistRate,
            BuffType.BreakParry,
            BuffType.DamagePer,
            BuffType.DefensePer
        };
    }
    /// <summary>
    /// A linear List.Contains over currencyList, which is fixed in the constructor.
    /// </summary>
    public bool IsCurrency(PrizeType _type)
    {
        return currencyList.Contains(_type);
    }

    /// <summary>
    /// Must run once after construction. Each call multiplies again, so a second call with
    /// ModelScale 1.5 would turn StandRadius 3.0 into 4.5.
    /// </summary>
    public void Init()
    {
        StandRadius *= ModelScale;
        FixCastDisFactor *= ModelScale;
        FixWarningFactor *= ModelScale;

        // Runs after FixCastDisFactor is scaled, so the archer distances absorb both
        // FixCastDisFactor and ModelScale. With defaults, 5 becomes 5 × 0.8 × 1.5 = 6.
        ArcherNeedDis *= FixCastDisFactor;
        ArcherMinDis *= FixCastDisFactor;
        ArcherMoveMaxDis *= FixCastDisFactor;
    }

    /// <summary>
    /// Looks up the RefStarLvlUpInfo row for the starting and current star levels and converts its
    /// StarAdditionFactor from ten-thousandths. For example, 2500 gives 0.25.
    /// </summary>
    public float GetStarAddition(int _initStarLevel, int _starLevel)
    {
        RefStarLvlUpInfo info = RefStarLvlUpInfo.GetUpgradeInfo(_initStarLevel, _starLevel);

        return (info.StarAdditionFactor / 10000.0f);
    }

    /// <summary>
    /// Casts the int to CardQuality_Type and returns the configured frame name. Values without a
    /// case return QualityNone, and the parameter defaults to White.
    /// </summary>
    public string GetQualityIcon(int _quality = (int)CardQuality_Type.Quality_White)
    {
        CardQuality_Type cardQuality = (CardQuality_Type)_quality;
        switch (cardQuality)
        {
            case CardQuality_Type.Quality_White:
                return QualityWhite;
            case CardQuality_Type.Quality_Green:
                return QualityGreen;
            case CardQuality_Type.Quality_Blue:
                return QualityBlue;
            case CardQuality_Type.Quality_Purple:
                return QualityPurple;
            case CardQuality_Type.Quality_Orange:
                return QualityOrange;
            case CardQuality_Type.Quality_Red:
                return QualityRed;
            default:
                return QualityNone;
        }
    }

    /// <summary>
    /// Same mapping onto the background names. Unmatched values also return QualityNone, which is
    /// not one of the background names.
    /// </summary>
    public string GetQualityBgIcon(int _quality = (int)CardQuality_Type.Quality_White)
    {
        CardQuality_Type cardQuality = (CardQuality_Type)_quality;
        switch (cardQuality)
        {
            case CardQuality_Type.Quality_White:
                return QualityWhiteBg;
            case CardQuality_Type.Quality_Green:
                return QualityGreenBg;
            case CardQuality_Type.Quality_Blue:
                return QualityBlueBg;
            case CardQuality_Type.Quality_Purple:
                return QualityPurpleBg;
            case CardQuality_Type.Quality_Orange:
                return QualityOrangeBg;
            case CardQuality_Type.Quality_Red:
                return QualityRedBg;
            default:
                return QualityNone;
        }
    }

    /// <summary>
    /// Returns literal chip frame names rather than configured ones. Unmatched values fall back to
    /// the white chip name.
    /// </summary>
    public string GetChipQualityIcon(int _quality = (int)CardQuality_Type.Quality_White)
    {
        CardQuality_Type cardQuality = (CardQuality_Type)_quality;
        switch (cardQuality)
        {
            case CardQuality_Type.Quality_White:
                return "ChipQualityWhite";
            case CardQuality_Type.Quality_Green:
                return "ChipQualityGreen";
            case CardQuality_Type.Quality_Blue:
                return "ChipQualityBlue";
            case CardQuality_Type.Quality_Purple:
                return "ChipQualityPurple";
            case CardQuality_Type.Quality_Orange:
                return "ChipQualityOrange";
            case CardQuality_Type.Quality_Red:
                return "ChipQualityRed";
            default:
                return "ChipQualityWhite";
        }
    }

    /// <summary>
    /// Maps each finer-grained CardQuality_NewType tier to its own literal name, such as Orange3 to
    /// "quality_5_3". Unmatched values return QualityNone.
    /// </summary>
    public string GetCardQualityIcon(int _quality = (int)CardQuality_NewType.CardQuality_White)
    {
        CardQuality_NewType cardQuality = (CardQuality_NewType)_quality;
        switch (cardQuality)
        {
            case CardQuality_NewType.CardQuality_White:
                return "quality_1";
            case CardQuality_NewType.CardQuality_Green:
                return "quality_2";
            case CardQuality_NewType.CardQuality_Green1:
                return "quality_2_1";
            case CardQuality_NewType.CardQuality_Blue:
                return "quality_3";
            case CardQuality_NewType.CardQuality_Blue1:
                return "quality_3_1";
            case CardQuality_NewType.CardQuality_Blue2:
                return "quality_3_2";
            case CardQuality_NewType.CardQuality_Purple:
                return "quality_4";
            case CardQuality_NewType.CardQuality_Purple1:
                return "quality_4_1";
            case CardQuality_NewType.CardQuality_Purple2:
                return "quality_4_2";
            case CardQuality_NewType.CardQuality_Purple3:
                return "quality_4_3";
            case CardQuality_NewType.CardQuality_Orange:
                return "quality_5";
            case CardQuality_NewType.CardQuality_Orange1:
                return "quality_5_1";
            case CardQuality_NewType.CardQuality_Orange2:
                return "quality_5_2";
            case CardQuality_NewType.CardQuality_Orange3:
                return "quality_5_3";
            case CardQuality_NewType.CardQuality_Orange4:
                return "quality_5_4";
            case CardQuality_NewType.CardQuality_Orange5:
                return "quality_5_5";
            case CardQuality_NewType.CardQuality_Red:
                return "quality_6_1";
            default:
                return QualityNone;
        }
    }

    /// <summary>
    /// Collapses the sub-tiers into their base color, so Purple through Purple3 all give
    /// DetailQualityPurple. Unmatched values fall back to the white detail name rather than
    /// QualityNone.
    /// </summary>
    public string GetDetailQualityIcon(int _quality)
    {
        CardQuality_NewType cardQuality = (CardQuality_NewType)_quality;
        switch (cardQuality)
        {
            case CardQuality_NewType.CardQuality_White:
                return DetailQualityWhite;
            case CardQuality_NewType.CardQuality_Green:
            case CardQuality_NewType.CardQuality_Green1:
                return DetailQualityGreen;
            case CardQuality_NewType.CardQuality_Blue:
            case CardQuality_NewType.CardQuality_Blue1:
            case CardQuality_NewType.CardQuality_Blue2:
                return DetailQualityBlue;
            case CardQuality_NewType.CardQuality_Purple:
            case CardQuality_NewType.CardQuality_Purple1:
            case CardQuality_NewType.CardQuality_Purple2:
            case CardQuality_NewType.CardQuality_Purple3:
                return DetailQualityPurple;
            case CardQuality_NewType.CardQuality_Orange:
            case CardQuality_NewType.CardQuality_Orange1:
            case CardQuality_NewType.CardQuality_Orange2:
            case CardQuality_NewType.CardQuality_Orange3:
            case CardQuality_NewType.CardQuality_Orange4:
            case CardQuality_NewType.CardQuality_Orange5:
                return DetailQualityOrange;
            case CardQuality_NewType.CardQuality_Red:
                return DetailQualityRed;
            default:
                return DetailQualityWhite;
        }
    }

    /// <summary>
    /// Chooses a RefFactor key by quality, starting from the White key so any quality without a
    /// case uses the white factor. It then looks up the factor by name and divides by 10000.
    /// </summary>
    public float GetEquipUpgradeFactor(CardQuality_Type _quality)
    {
        string factorType = "EquipReinforceGoldWhiteFactor";
        switch (_quality)
        {
            case CardQuality_Type.Quality_White:
                factorType = "EquipReinforceGoldWhiteFactor";
                break;
            case CardQuality_Type.Quality_Green:
                factorType = "EquipReinforceGoldGreenFactor";
                break;
            case CardQuality_Type.Quality_Blue:
                factorType = "EquipReinforceGoldBlueFactor";
                break;
            case CardQuality_Type.Quality_Purple:
                factorType = "EquipReinforceGoldPurpleFactor";
                break;
            case CardQuality_Type.Quality_Orange:
                factorType = "EquipReinforceGoldOrangeFactor";
                break;
            case CardQuality_Type.Quality_Red:
                factorType = "EquipReinforceGoldRedFactor";
                break;
        }

        // Uses the string-keyed GetRefFactor overload, so the key names above must match the
        // factor table exactly.
        return (RefFactor.GetRefFactor(factorType).Value / 10000.0f);
    }

    /// <summary>
    /// Returns the configured icon for each of the eight element types. Unmatched values fall back
    /// to the normal earth icon.
    /// </summary>
    public string GetElementIcon(ElementType _element)
    {
        switch (_element)
        {
            case ElementType.Earth:
                return NormalElementEarth;
            case ElementType.Fire:
                return NormalElementFire;
            case ElementType.Water:
                return NormalElementWater;
            case ElementType.Wind:
                return NormalElementWind;
            case ElementType.SuperEarth:
                return SuperElementEarth;
            case ElementType.SuperFire:
                return SuperElementFire;
            case ElementType.SuperWater:
                return SuperElementWater;
            case ElementType.SuperWind:
                return SuperElementWind;
            default:
                return NormalElementEarth;
        }
    }

    /// <summary>
    /// Indexes CampIcon by the enum's integer value. The array has five entries, so only values 0
    /// to 4 are in range.
    /// </summary>
    public string GetCampIcon(CampType _camp)
    {
        return CampIcon[(int)_camp];
    }

    /// <summary>
    /// Looks up a localized description with literal keys such as "FireDesc". Unmatched values
    /// return the NormalElementEarth icon name.
    /// </summary>
    public string GetElementDesc(ElementType _element)
    {
        switch (_element)
        {
            case ElementType.Earth:
                return RefLanguage.GetLang("EarthDesc");
            case ElementType.Fire:
                return RefLanguage.GetLang("FireDesc");
            case ElementType.Water:
                return RefLanguage.GetLang("WaterDesc");
            case ElementType.Wind:
                return RefLanguage.GetLang("WindDesc");
            case ElementType.SuperEarth:
                return RefLanguage.GetLang("SuperEarthDesc");
            case ElementType.SuperFire:
                return RefLanguage.GetLang("SuperFireDesc");
            case ElementType.SuperWater:
                return RefLanguage.GetLang("SuperWaterDesc");
            case ElementType.SuperWind:
                return RefLanguage.GetLang("SuperWindDesc");
            default:
                return NormalElementEarth;
        }
    }

    /// <summary>
    /// Literal color tags by base quality. Unmatched values return the white tag.
    /// </summary>
    public string GetQualityColorString(int _quality)
    {
        CardQuality_Type cardQuality = (CardQuality_Type)_quality;
        switch (cardQuality)
        {
            case CardQuality_Type.Quality_White:
                return "[FFFFFF]";
            case CardQuality_Type.Quality_Green:
                return "[00FF00]";
            case CardQuality_Type.Quality_Blue:
                return "[1C86EE]";
            case CardQuality_Type.Quality_Purple:
                return "[6600FF]";
            case CardQuality_Type.Quality_Orange:
                return "[FF8C00]";
            case CardQuality_Type.Quality_Red:
                return "[FF0000]";
            default:
                return "[FFFFFF]";
        }
    }

    /// <summary>
    /// Builds Unity colors from 0–255 channel values. Only White through Orange have cases, and
    /// every other value returns white.
    /// </summary>
    public Color GetQualityColor(int _quality)
    {
        CardQuality_Type cardQuality = (CardQuality_Type)_quality;
        switch (cardQuality)
        {
            case CardQuality_Type.Quality_White:
                return new Color(255f / 255, 255f / 255, 255f / 255);
            case CardQuality_Type.Quality_Green:
                return new Color(48f / 255, 255f / 255, 0f / 255);
            case CardQuality_Type.Quality_Blue:
                return new Color(66f / 255, 217f / 255, 255f / 255);
            case CardQuality_Type.Quality_Purple:
                return new Color(246f / 255, 0f / 255, 255f / 255);
            case CardQuality_Type.Quality_Orange:
                return new Color(255f / 255, 102f / 255, 0f / 255);
            default:
                return new Color(255f / 255, 255f / 255, 255f / 255);
        }
    }

    /// <summary>
    /// A second palette of lowercase hex tags for runes. Only White through Orange have cases, and
    /// the default is white.
    /// </summary>
    public string GetRuneQualityColor(int _quality)
    {
        CardQuality_Type cardQuality = (CardQuality_Type)_quality;
        switch (cardQuality)
        {
            case CardQuality_Type.Quality_White:
                return "[FFFFFF]";
            case CardQuality_Type.Quality_Green:
                return "[adfe00]";
            case CardQuality_Type.Quality_Blue:
                return "[00cbfe]";
            case CardQuality_Type.Quality_Purple:
                return "[b52ff1]";
            case CardQuality_Type.Quality_Orange:
                return "[fe7e00]";
            default:
                return "[FFFFFF]";
        }
    }

    /// <summary>
    /// Color tags by fine-grained card quality, grouping sub-tiers with their base color.
    /// GetQualityString uses this to color quality names.
    /// </summary>
    public string GetCardQualityColor(int _quality)
    {
        CardQuality_NewType cardQuality = (CardQuality_NewType)_quality;
        switch (cardQuality)
        {
            case CardQuality_NewType.CardQuality_White:
                return "[FFFFFF]";
            case CardQuality_NewType.CardQuality_Green:
            case CardQuality_NewType.CardQuality_Green1:
                return "[00FF00]";
            case CardQuality_NewType.CardQuality_Blue:
            case CardQuality_NewType.CardQuality_Blue1:
            case CardQuality_NewType.CardQuality_Blue2:
                return "[1C86EE]";
            case CardQuality_NewType.CardQuality_Purple:
            case CardQuality_NewType.CardQuality_Purple1:
            case CardQuality_NewType.CardQuality_Purple2:
            case CardQuality_NewType.CardQuality_Purple3:
                return "[A52DF9]";
            case CardQuality_NewType.CardQuality_Orange:
            case CardQuality_NewType.CardQuality_Orange1:
            case CardQuality_NewType.CardQuality_Orange2:
            case CardQuality_NewType.CardQuality_Orange3:
            case CardQuality_NewType.CardQuality_Orange4:
            case CardQuality_NewType.CardQuality_Orange5:
                return "[FF9024]";
            case CardQuality_NewType.CardQuality_Red:
                return "[FF0000]";
            default:
                return "[FFFFFF]";
        }
    }

    /// <summary>
    /// Literal signet frame names, kept as spelled. Qualities without a case, Red included, return
    /// the first name.
    /// </summary>
    public string GetSignetQualityIcon(int _quality = (int)CardQuality_Type.Quality_White)
    {
        CardQuality_Type cardQuality = (CardQuality_Type)_quality;
        switch (cardQuality)
        {
            case CardQuality_Type.Quality_White:
                return "Signet_QuailtyA";
            case CardQuality_Type.Quality_Green:
                return "Signet_QuailtyB";
            case CardQuality_Type.Quality_Blue:
                return "Signet_QuailtyC";
            case CardQuality_Type.Quality_Purple:
                return "Signet_QuailtyD";
            case CardQuality_Type.Quality_Orange:
                return "Signet_QuailtyE";
            default:
                return "Signet_QuailtyA";
        }
    }

    /// <summary>
    /// Folds each gem color's three sub-levels onto one round signet frame. Unmatched values use
    /// the white frame.
    /// </summary>
    public string GetGemQualityIcon_Round(int _quality)
    {
        GemQuality gemQuality = (GemQuality)_quality;
        switch (gemQuality)
        {
            case GemQuality.White_1:
            case GemQuality.White_2:
            case GemQuality.White_3:
                return "Signet_QuailtyA";
            case GemQuality.Green_1:
            case GemQuality.Green_2:
            case GemQuality.Green_3:
                return "Signet_QuailtyB";
            case GemQuality.Blue_1:
            case GemQuality.Blue_2:
            case GemQuality.Blue_3:
                return "Signet_QuailtyC";
            case GemQuality.Purple_1:
            case GemQuality.Purple_2:
            case GemQuality.Purple_3:
                return "Signet_QuailtyD";
            case GemQuality.Orange_1:
            case GemQuality.Orange_2:
            case GemQuality.Orange_3:
                return "Signet_QuailtyE";
            default:
                return "Signet_QuailtyA";
        }
    }

    /// <summary>
    /// Same grouping as the round variant, but returns square quality frame names.
    /// </summary>
    public string GetGemQualityIcon_Square(int _quality)
    {
        GemQuality gemQuality = (GemQuality)_quality;
        switch (gemQuality)
        {
            case GemQuality.White_1:
            case GemQuality.White_2:
            case GemQuality.White_3:
                return "QualityWhite";
            case GemQuality.Green_1:
            case GemQuality.Green_2:
            case GemQuality.Green_3:
                return "QualityGreen";
            case GemQuality.Blue_1:
            case GemQuality.Blue_2:
            case GemQuality.Blue_3:
                return "QualityBlue";
            case GemQuality.Purple_1:
            case GemQuality.Purple_2:
            case GemQuality.Purple_3:
                return "QualityPurple";
            case GemQuality.Orange_1:
            case GemQuality.Orange_2:
            case GemQuality.Orange_3:
                return "QualityOrange";
            default:
                return "QualityWhite";
        }
    }

    /// <summary>
    /// Returns the sub-level 1 to 3 that follows the color in a GemQuality value. Unmatched values
    /// return 1.
    /// </summary>
    public int GetGemQualityLevel(int _quality)
    {
        GemQuality gemQuality = (GemQuality)_quality;
        switch (gemQuality)
        {
            case GemQuality.White_1:
            case GemQuality.Green_1:
            case GemQuality.Blue_1:
            case GemQuality.Purple_1:
            case GemQuality.Orange_1:
                return 1;
            case GemQuality.White_2:
            case GemQuality.Green_2:
            case GemQuality.Blue_2:
            case GemQuality.Purple_2:
            case GemQuality.Orange_2:
                return 2;
            case GemQuality.White_3:
            case GemQuality.Green_3:
            case GemQuality.Blue_3:
            case GemQuality.Purple_3:
            case GemQuality.Orange_3:
                return 3;
            default:
                return 1;
        }
    }

    /// <summary>
    /// Reduces the fine-grained card quality to the base CardQuality_Type. Any value without a case
    /// maps to White.
    /// </summary>
    public CardQuality_Type GetCardQualityToQuality(int _quality)
    {
        CardQuality_NewType cardQuality = (CardQuality_NewType)_quality;
        switch (cardQuality)
        {
            case CardQuality_NewType.CardQuality_White:
                return CardQuality_Type.Quality_White;
            case CardQuality_NewType.CardQuality_Green:
            case CardQuality_NewType.CardQuality_Green1:
                return CardQuality_Type.Quality_Green;
            case CardQuality_NewType.CardQuality_Blue:
            case CardQuality_NewType.CardQuality_Blue1:
            case CardQuality_NewType.CardQuality_Blue2:
                return CardQuality_Type.Quality_Blue;
            case CardQuality_NewType.CardQuality_Purple:
            case CardQuality_NewType.CardQuality_Purple1:
            case CardQuality_NewType.CardQuality_Purple2:
            case CardQuality_NewType.CardQuality_Purple3:
                return CardQuality_Type.Quality_Purple;
            case CardQuality_NewType.CardQuality_Orange:
            case CardQuality_NewType.CardQuality_Orange1:
            case CardQuality_NewType.CardQuality_Orange2:
            case CardQuality_NewType.CardQuality_Orange3:
            case CardQuality_NewType.CardQuality_Orange4:
            case CardQuality_NewType.CardQuality_Orange5:
                return CardQuality_Type.Quality_Orange;
            default:
                return CardQuality_Type.Quality_White;
        }
    }


    /// <summary>
    /// Icon name for a combat role. A role outside the four cases falls through the switch and gets
    /// the attack icon.
    /// </summary>
    public string GetCombatIcon(CombatType combatType)
    {
        switch (combatType)
        {
            case CombatType.Attack:
                return AttackTypeIcon;
            case CombatType.Defense:
                return DefenceTypeIcon;
            case CombatType.Treater:
                return AuxiliaryTypeIcon;
            case CombatType.Support:
                return SupportTypeIcon;
        }
        return AttackTypeIcon;
    }

    /// <summary>
    /// Only the upper bound is checked. Levels 0 to 17 index VipIcon directly, and 18 or more
    /// return the level-0 icon.
    /// </summary>
    public string GetVIPIcon(int _vipLevel)
    {
        if (_vipLevel < VipIcon.Length)
        {
            return VipIcon[_vipLevel];
        }
        return VipIcon[0];
    }

    /// <summary>
    /// Levels below 9 give "VipBg1", 9 to 13 give "VipBg2", and 14 or more give "VipBg3". For
    /// example, level 12 returns "VipBg2".
    /// </summary>
    public string GetVIPBgIcon(int _vipLevel)
    {
        if (_vipLevel < 9)
        {
            return "VipBg1";
        }
        else if (_vipLevel < 14)
        {
            return "VipBg2";
        }
        else
        {
            return "VipBg3";
        }
    }

    /// <summary>
    /// Starts from string.Empty and overwrites it only for the PrizeType cases that assign a name.
    /// Every other type, including the empty cases listed, returns that initial value.
    /// </summary>
    public string GetCurrencyIcon(PrizeType _type)
    {
        string iconName = string.Empty;
        switch (_type)
        {
            case PrizeType.Dollar:
                // Reads from the singleton instance, not from this, so the result comes from
                // PluginSingleton<GeneralDefine>.Instance whichever instance the method is called
                // on.
                iconName = PluginSingleton<GeneralDefine>.Instance.DollarIcon;
                break;
            case PrizeType.Gold:
                iconName = PluginSingleton<GeneralDefine>.Instance.GoldIcon;
                break;
            case PrizeType.Friendship:
                iconName = PluginSingleton<GeneralDefine>.Instance.Friendshipcon;
                break;
            case PrizeType.Crystal:
                iconName = PluginSingleton<GeneralDefine>.Instance.CrystalIcon;
                break;
            case PrizeType.Activity:
                iconName = PluginSingleton<GeneralDefine>.Instance.ActivityIcon;
                break;
            case PrizeType.SoulStone:
                iconName = PluginSingleton<GeneralDefine>.Instance.SoulStoneIcon;
                break;
            case PrizeType.TeamExp:
                iconName = PluginSingleton<GeneralDefine>.Instance.TeamExpIcon;
                break;
            case PrizeType.Fame:
                iconName = PluginSingleton<GeneralDefine>.Instance.FameIcon;
                break;
            case PrizeType.DreamCoin:
                iconName = PluginSingleton<GeneralDefine>.Instance.DreamCoin;
                break;
            case PrizeType.GuildDonate:
                iconName = PluginSingleton<GeneralDefine>.Instance.GuildDonate;
                break;
            case PrizeType.FlameGold:
                iconName = PluginSingleton<GeneralDefine>.Instance.FlameGold;
                break;
            case PrizeType.EvolveStone:
                iconName = PluginSingleton<GeneralDefine>.Instance.EvolveStone;
                break;
            case PrizeType.GuardianMat:
                iconName = PluginSingleton<GeneralDefine>.Instance.GuardianMat;
                break;
            case PrizeType.PetSoul:
                iconName = PluginSingleton<GeneralDefine>.Instance.PetSoul;
                break;
            case PrizeType.Platinum:
                iconName = PluginSingleton<GeneralDefine>.Instance.Platinum;
                break;
            case PrizeType.Guardian:
                break;
            case PrizeType.GuardianChip:
                break;
            case PrizeType.MineDigger:
                break;
            default:
                break;
        }

        return iconName;
    }

    /// <summary>
    /// Localizes the CardQuality_NewType member name as the language key, then wraps it with the
    /// tag from GetCardQualityColor through FormatColorString. An undefined int turns into its
    /// digits through ToString, so the key becomes the number.
    /// </summary>
    public static string GetQualityString(int _quality)
    {
        string qualityName = RefLanguage.GetLang(((CardQuality_NewType)_quality).ToString());
        string qualityColor = PluginSingleton<GeneralDefine>.Instance.GetCardQualityColor(_quality);
        return qualityName.FormatColorString(qualityColor);
    }

    /// <summary>
    /// Maps a team slot index to an icon name through consecutive ranges ending at fixed bounds.
    /// Only the cheer and activity bounds move with MaxCheerCount.
    /// </summary>
    public static string GetTeamIcon(int _index)
    {
        const int CARD_INDEX = 1;
        const int PARTNER_INDEX = 4;
        const int ARENA_INDEX = 7;
        const int PVP_INDEX = 14;
        const int PVE_INDEX = 21;
        // With MaxCheerCount 3, CHEER_INDEX is 24 and ACTIVITY_INDEX 25. Index 23 then gives
        // "FightingIcon" and 25 gives "TDTeamIcon".
        int CHEER_INDEX = PVE_INDEX + PluginSingleton<GeneralDefine>.Instance.MaxCheerCount;
        int ACTIVITY_INDEX = CHEER_INDEX + 1;

        // Indexes 1 to 4 give "TeamMemberIcon", 5 to 7 "PartnerIcon", 8 to 14 "ArenaIcon" and 15
        // to 21 "DreamIcon". Zero, negatives and indices past ACTIVITY_INDEX return an empty name.
        if (_index == CARD_INDEX)
            return "TeamMemberIcon";
        else if (_index > CARD_INDEX && _index <= PARTNER_INDEX)
            return "TeamMemberIcon";
        else if (_index > PARTNER_INDEX && _index <= ARENA_INDEX)
            return "PartnerIcon";
        else if (_index > ARENA_INDEX && _index <= PVP_INDEX)
            return "ArenaIcon";
        else if (_index > PVP_INDEX && _index <= PVE_INDEX)
            return "DreamIcon";
        else if (_index > PVE_INDEX && _index <= CHEER_INDEX)
            return "FightingIcon";
        else if (_index > CHEER_INDEX && _index <= ACTIVITY_INDEX)
            return "TDTeamIcon";
        else
            return string.Empty;
    }

    /// <summary>
    /// Groups VIP levels 0 to 16 into color bands. Levels outside that range return white.
    /// </summary>
    public static Color GetVIPColor(int _vipLevel)
    {
        switch (_vipLevel)
        {
            case 0:
                return Color.white;
            case 1:
            case 2:
                return Color.green;
            case 3:
            case 4:
            case 5:
                return Color.blue;
            case 6:
            case 7:
            case 8:
                return new Color(0.5f, 0f, 0.5f);
            case 9:
            case 10:
            case 11:
            case 12:
                return new Color(1f, 0.645f, 0f);
            case 13:
            case 14:
            case 15:
            case 16:
                return new Color(1f, 0.745f, 5f);
            default:
                return Color.white;
        }
    }
    /// <summary>
    /// Builds the language key "EqSlot_" plus the EquipType member name. For example, a member
    /// named Weapon would look up "EqSlot_Weapon".
    /// </summary>
    public static string GetEqSlotName(EquipType _equipType)
    {
        string slotTypeName = string.Format("EqSlot_{0}", _equipType.ToString());

        return RefLanguage.GetLang(slotTypeName);
    }
    /// <summary>
    /// Builds the language key "Prop_" plus the BuffType member name.
    /// </summary>
    public static string GetPropName(BuffType _type)
    {
        string slotTypeName = string.Format("Prop_{0}", _type.ToString());

        return RefLanguage.GetLang(slotTypeName);
    }
    /// <summary>
    /// Uses the same "EqSlot_" key as GetEqSlotName, but looks it up in RefGeneral, so one key
    /// serves both the display name and the icon in different tables.
    /// </summary>
    public static string GetEqTypeIconName(EquipType _equipType)
    {
        string typeName = string.Format("EqSlot_{0}", _equipType.ToString());

        return RefGeneral.GetStringValue(typeName, string.Empty);
    }

    /// <summary>
    /// Prefixes each character of the number with "ArenaRank". For example, 305 becomes
    /// "ArenaRank3ArenaRank0ArenaRank5", and a negative number also contributes "ArenaRank-".
    /// </summary>
    public static string GetRankString(int _value)
    {
        string str = string.Empty;
        string baseString = "ArenaRank";

        string valueString = _value.ToString();
        int len = valueString.Length;
        for (int i = 0; i != len; i++)
        {
            string tempString = string.Concat(baseString, valueString[i]);
            str += tempString;
        }

        return str;
    }

    /// <summary>
    /// Reads a configured icon per mine type, falling back to the key text itself. Mine types
    /// without a case return the initial string.Empty.
    /// </summary>
    public static string GetTDRewardIcon(MineType _type)
    {
        string iconName = string.Empty;
        switch (_type)
        {
            case MineType.MineType_Gold:
                iconName = RefGeneral.GetStringValue("TDRewardGold", "TDRewardGold");
                break;
            case MineType.MineType_Dust:
                iconName = RefGeneral.GetStringValue("TDRewardDust", "TDRewardDust");
                break;
            case MineType.MineType_EvolveStone:
                iconName = RefGeneral.GetStringValue("TDRewardEvolveStone", "TDRewardEvolveStone");
                break;
        }

        return iconName;
    }

    /// <summary>
    /// Looks up the key "RefineLevel_" plus the level number, for example "RefineLevel_3",
    /// returning RefGeneral's empty-string fallback when it is absent.
    /// </summary>
    public static string GetRefineLevelIcon(int _level)
    {
        string iconName = string.Empty;

        string typeName = string.Format("RefineLevel_{0}", _level);
        iconName = RefGeneral.GetStringValue(typeName, string.Empty);

        return iconName;

    }

    /// <summary>
    /// A linear search of the singleton's percentBuffList.
    /// </summary>
    public static bool IsPercentBuff(BuffType buffType)
    {
        return PluginSingleton<GeneralDefine>.Instance.percentBuffList.Contains(buffType);
    }

    /// <summary>
    /// Returns the configured notice hatred for the role. An unknown role logs an error and returns
    /// 10, the same value each role's entry falls back to.
    /// </summary>
    public int GetNoticeHarted(CombatType type)
    {
        switch (type)
        {
            case CombatType.Attack:
                return AttackNoticeHatred;
            case CombatType.Defense:
                return DefenseNoticeHatred;
            case CombatType.Support:
                return SupportNoticeHatred;
            case CombatType.Treater:
                return TreaterNoticeHatred;
            default:
                Debug.LogError("找不到卡牌类型:" + type);
                return 10;
        }
    }

    /// <summary>
    /// Builds a label string: an optional literal prefix chosen by label type, followed by each
    /// character of _damage, each preceded by a type-specific base string.
    /// </summary>
    public static string Damage2String(string _damage, LabelType _type)
    {
        string str = string.Empty;
        string baseString = "p2m_";
        switch (_type)
        {
            case LabelType.Type_DropBlood:
                str += "-";
                baseString = "m2p_";
                break;
            case LabelType.Type_AddBlood:
                str += "+";
                baseString = "add_";
                break;
            case LabelType.Type_Crit:
                str += "crit_s   "; //最好空三个，为了以后加动画方便
                baseString = "crit_";
                break;
            case LabelType.Type_Skill:
                break;
            case LabelType.Type_EnemyDropBlood:
                baseString = "p2m_";
                break;
            case LabelType.Type_Dodge:
                str += "dodge";
                break;
            case LabelType.Type_ParrySelf:
                str += "parry";
                baseString = "m2p_";
                break;
            case LabelType.Type_ParryEnemy:
                str += "parry";
                baseString = "p2m_";
                break;
            case LabelType.Type_Immune:
                str += "immune";
                break;
            case LabelType.Type_ImmuneBuff:
                str += "imbuff";
                break;
            case LabelType.Type_RestraintSelf:
                str += "restraint";
                baseString = "m2p_";
                break;
            case LabelType.Type_RefrainedSelf:
                str += "refrained";
                baseString = "m2p_";
                break;
            case LabelType.Type_RestraintEnemy:
                str += "restraint";
                baseString = "p2m_";
                break;
            case LabelType.Type_RefrainedEnemy:
                str += "refrained";
                baseString = "p2m_";
                break;
            case LabelType.Type_NormalNumber:
                // An empty base leaves the characters unprefixed, so "42" stays "42".
                baseString = string.Empty;
                break;
            case LabelType.Type_DivineNumber:
                baseString = "Divine";
                break;
            case LabelType.Type_ArenaRank:
                baseString = "ArenaRank";
                break;
        }
        // Each character is prefixed in turn. For Type_DropBlood with "128", the result is
        // "-m2p_1m2p_2m2p_8". Type_Skill keeps the initial "p2m_" base.
        int len = _damage.Length;
        for (int i = 0; i != len; i++)
        {
            string tempString = string.Concat(baseString, _damage[i]);
            str += tempString;
        }

        return str;
    }
}
