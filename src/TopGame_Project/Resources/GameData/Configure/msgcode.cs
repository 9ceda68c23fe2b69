#region Enums
public enum TowerEntranceType {
  None = 0,
  Normal = 1,
  Activity = 2,
}

public enum ToggleWindow {
  None = 0,
  Home = 1,
  Level = 2,
  LevelPrepare = 3,
  ArenaPrepare = 4,
  Divination = 5,
  EquipBag = 6,
  UpgradeCard = 7,
  Shop = 8,
  BossLevel = 9,
  BossPrepare = 10,
  Activity = 11,
  Bag = 12,
  Friend = 13,
  ClimbTowerInforWindow = 14,
  Mission = 15,
  Challenge = 16,
  TrialSelect = 17,
  TrialPrepare = 18,
  WorldBoss = 19,
  SignIn = 20,
  ChatWin = 21,
  CardManual = 22,
  Recyle = 23,
  ElementSelect = 24,
  ElementPrepare = 25,
  SkyArenaMain = 26,
  GuildQuery = 27,
  MyGuild = 28,
  SpecialDivination = 29,
  Recharge = 30,
  CheckOtherTeam = 31,
  GuildLevel = 32,
  GuildStage = 33,
  TDInfo = 34,
  TDMapView = 35,
  EquipDetail = 36,
  GuildWar = 37,
  ArenaSelect = 38,
  LadderArena = 39,
  ElementDivination = 40,
  HonorArena = 41,
  HonorFinalArena = 42,
  GuildWarFinal = 43,
  ActivityTower = 44,
  RickRisk = 45,
  HonorArenaSelect = 46,
  Guardian = 47,
  Maze = 48,
  UndergroundPalace = 49,
  HallowsNode = 50,
  AdventureMineSelect = 51,
  AdventureMine = 52,
  BalanceArena = 53,
  UpRed = 54,
  CheckBalanceArenaOtherTeam = 55,
}

public enum TrainingType {
  Normal = 0,
  Special = 1,
}

public enum TrialLevelType {
  None = 0,
  HideAndSeek = 1,
  Nightmare = 2,
  Max = 3,
}

public enum TrialStatus {
  After = 0,
  Before = 1,
}

public enum TriggerType {
  Auto = 0,
  IntoBattle = 1,
  KillMonster = 2,
  WaitTime = 3,
}

public enum UIAnimType {
  None = 0,
  GradualChange = 1,
  ScaleTransform = 2,
  GradualCAndScaleT = 3,
  MoveOffset = 4,
}

public enum UniverseMessageClientType {
  None = 0,
  ChatWin = 1,
  WallPaper = 2,
}

public enum UniverseMessageFormat {
  None = 0,
  CommonAnounce = 1,
  SystemAnounce = 2,
}

public enum UniverseMessageType {
  None = 0,
  webGmAnnouncement = 1,
  WorldBossBroadMsgForKillBOSS = 2,
  Get7StarCard = 3,
  GetFight1st = 4,
  GetItem = 5,
  Awaken7StarCard = 6,
}

public enum UnlockType {
  None = 0,
  Level = 1,
  Friend = 2,
  Atlas = 3,
  Bag = 4,
  Upgrade = 5,
  Detail = 6,
  Task = 7,
  Divination = 8,
  BossLevel = 9,
  Mail = 10,
  Setting = 11,
  Activity = 12,
  Chat = 13,
  FriendLeader = 14,
  BuyGold = 15,
  Shop = 16,
  GoldShop = 17,
  MagicBoxShop = 18,
  SecretShop = 19,
  LimitedShop = 20,
  Challenge = 21,
  Trial = 22,
  Endless = 23,
  WorldBoss = 24,
  Element = 25,
  TD = 26,
  RichRisk = 27,
  Maze = 28,
  MineSelect = 29,
  AdventureMine = 30,
  OpenBattle1 = 31,
  OpenBattle2 = 32,
  OpenBattle3 = 33,
  OpenBattle4 = 34,
  OpenReserve1 = 35,
  OpenReserve2 = 36,
  OpenReserve3 = 37,
  Arena = 38,
  PVP = 39,
  SkyArena = 40,
  HonorArena = 41,
  LadderArena = 42,
  BalanceArena = 43,
  Equip = 44,
  Cheer = 45,
  Guild = 46,
  GuildWar = 47,
  Recycle = 48,
  Sell = 49,
  Melt = 50,
  Rebirth = 51,
  Merge = 52,
  Break = 53,
  EquipWash = 54,
  TreasureKing = 55,
  HappySevenDay = 56,
  ActivityFate = 57,
  SignetSet = 58,
  GemSet = 59,
  EquipRefine = 60,
  Guardian = 61,
  WeRec = 62,
  HonorRoom = 63,
  Inherit = 64,
  PuzzleLink = 65,
  Hallow = 66,
  DreamGift = 67,
}

public enum UpgradeType {
  None = 0,
  Card = 1,
  Gem = 2,
  Guardian = 3,
  Inherit = 4,
  Hallows = 5,
}

public enum UseItemRefType {
  Specific = 0,
  PerN = 1,
  Any = 2,
  None = 3,
}

public enum ViewMode {
  ViewIndex = 0,
  ViewSorting = 1,
  ViewFire = 2,
}

public enum VipExpChgType {
  Unknown = 0,
  NormalCharge = 1,
  UseProps = 2,
  GMSet = 3,
  Cheat = 4,
}

public enum WinMsgType {
  None = 0,
  CardChanged = 1,
  UpdateMailCount = 2,
  UpdateTaskCount = 3,
  UpdateFriendGive = 4,
  UpdateSendToFriend = 5,
  UpdateFriendReq = 6,
  LevelSelect = 7,
  WindowClose = 8,
  RetrySession = 9,
  UpdateRuneCount = 10,
  UpdateUniformItem = 11,
  UpdateLevelInfo = 12,
  UpdateCardManual = 13,
  UpdateActivityCount = 14,
  UpdateChallengeCount = 15,
  UpdateBossLevel = 16,
  UpdateLoadingProgress = 17,
  UpdateCardTeam = 18,
  UpdateWorldBossBuff = 19,
  UpdateGuildMemberCount = 20,
  UpdateRefdataVersion = 21,
  UpdateFriendName = 22,
  UpdateFriendActionRemind = 23,
  ApplicationPauseFalse = 24,
  DailyRefreshValueChanged = 25,
  SelectChipToMelt = 26,
  ShopMarketUpdate = 27,
  UpdateChampionshipEntry = 28,
  OnCheckChampionExistReward = 29,
  GuildWarScale = 30,
  ClearPlayerCache = 31,
  UpdateHappySeven = 32,
  UpdateFateHero = 33,
  ShowMessage = 34,
  GetMutiReward = 35,
  GetReward = 36,
  GetCombineReward = 37,
  OpenAndRecordAllOpen = 38,
  PopupItemNotEnough = 39,
  PopupItemOutLimit = 40,
  PopupItemProduce = 41,
  ForceOpenWindow = 42,
  ForceCloseWindow = 43,
  UpdateExchangeState = 44,
  OpenNpcGuideWindow = 45,
  CardListCountChanged = 46,
  SignetActivationAttr = 47,
  GemSetting = 48,
  OpenGuide = 49,
  OpenWindow = 50,
  SingetChanged = 51,
  EnterGameQQWindow = 52,
  GetTencentPayBalance = 53,
  GetSeverListFromThirdPlatForm = 54,
  LogoutCallBack = 55,
  SetQualityLevel = 56,
  LoadStage = 57,
  onTDMineInvite = 58,
  TDMineGoDefend = 59,
  ArmoryEnRefreshReward = 60,
  GetFacebookIDCallBack = 61,
  GetfacebookShareReward = 62,
  UpdateKaKaoFriendInfo = 63,
  UpdataKaKaoOneKeySendButton = 64,
  UpdataKakaoOnReceiveAllFriendGift = 65,
  UpdataKakaoOnReceiveFriendGift = 66,
  UpdataKakaoOnRefreshGivePhysicalNum = 67,
  UpdataKakaoOnFriendListRefresh = 68,
  UpdataKakaoOnRefreshReward = 69,
  OnGetPlayerInfo = 70,
  CardLightenSkill = 71,
  OpenHallowNodeWindow = 72,
  HallowNodeSelect = 73,
  SelectMineSlot = 74,
  SelectSecretSlot = 75,
  ChangeSecretSlotNum = 76,
  UpdateDreamGift = 77,
  ReachLevel = 78,
  GuideGroupEnd = 79,
  FirstIntoGame = 80,
  BossLevelFailed = 81,
  BossLevelWin = 82,
  GetEvolveStone = 83,
  OpenFriendsWindow = 84,
  LevelFailed = 85,
  UpgradeSkill = 86,
  EnterBossAppear = 87,
  GuideBossLevel = 88,
  EnterNewSystem = 89,
  OpenVipUpgrade = 90,
  GuideBegin = 91,
  GuideAutoBattle = 92,
  GuideEnergyFull = 93,
  GuideBloodBall = 94,
  GuideEneryBall = 95,
  GuideSelectMob = 96,
  GuideMobDie = 97,
  BossSkill = 98,
  MobSkill = 99,
  WindowOpen = 100,
  FocusCard = 101,
  FocusGroup = 102,
  FocusButton = 103,
  FocusTask = 104,
  FocusAchieve = 105,
  FocusDaily = 106,
  SendProto = 107,
  FocusSkill = 108,
  BeginCombat = 109,
  MeetBoss = 110,
  EndCombat = 111,
  SetStoryData = 112,
  GuideEnd = 113,
  ReceiveProto = 114,
  UnlockEffectEnd = 115,
  ProcessLoad_AB = 116,
  ProcessLoad_Local = 117,
  ProcessDownLoad = 118,
  ProcessLoad_Refdata = 119,
  UpdateLoadingTip = 120,
  UpdateRecordState = 121,
  UpdataGuardianInfo = 122,
  UnLockPuzzleLint = 123,
}

public enum WindowGroupType {
  Top = 0,
  Center = 1,
  Bottom = 2,
  Modal = 3,
}

public enum WorldBossState {
  None = 0,
  Close = 1,
  Open = 2,
  Over = 3,
}

public enum eActivityType {
  eAT_DailySign = 0,
  eAT_LevelReward = 1,
  eAT_SprintLevel = 2,
  eAT_Investment = 3,
  eAT_ConsumeReward = 4,
  eAT_CallFriend = 5,
  eAT_AccumRecharge = 6,
  eAT_OnceRecharge = 7,
  eAT_RebateStore = 8,
  eAT_TimeDivination = 9,
  eAT_VersionUpdate = 10,
  eAT_RechargeLottery = 11,
  eAT_ConsumeLottery = 12,
  eAT_AccumRechargeGetCard = 13,
  eAT_NewServerSevenDay = 14,
  eAT_LevelCompetition = 15,
  eAT_PowerCompetition = 16,
  eAT_PlayerReturn = 17,
  eAT_FestivalCollect = 18,
  eAT_FlameGoldRank = 19,
  eAT_SignPrize = 20,
  eAT_VipAward = 21,
  eAT_ExchangeGift = 22,
  eAT_CrystalDraw = 23,
  eAT_CollectReward = 24,
  eAT_TreasureHunt = 25,
  eAT_TreasureKing = 26,
  eAT_FateDraw = 27,
  eAT_GroupBuy = 28,
  eAT_HappySevenDay = 29,
  eAT_GuildAward = 30,
  eAT_WonderfulAct = 31,
  eAT_DailyRecharge = 32,
  eAT_AgateActivity = 33,
  eAT_GuardianThreeMatch = 34,
  eAT_SaltEquip = 35,
  eAT_KrDivination = 36,
  eAT_ActivityTower = 37,
  eAT_DreamGift = 38,
  eAT_Unfixed = 39,
  eAT_Cnt = 40,
}

public enum eLoginBtnType {
  eLBT_GetRwd = 0,
  eLBT_TomorrowDay = 1,
  eLBT_ConniueRwd = 2,
  eLBT_HadGetRwd = 3,
  eLBT_NoGetRwd = 4,
  eLBT_Cnt = 5,
}

public enum e_chat_msgtype {
  chat_msgtype_image = 0,
  chat_msgtype_audio = 1,
  chat_msgtype_text = 2,
}
#endregion

namespace YunvaIM
{
/// <summary>
/// IM当前网络连接状态
/// </summary>
public enum YvNet
{ 
    /// <summary>
    /// 网络已断开
    /// </summary>
    YvNetDisconnect,     
    /// <summary>
    /// 网络已连接
    /// </summary>
    YvNetConnect, 
    
};
}

namespace ProtoBuf
{
    public enum DataFormat
    {
        Default,
        ZigZag,
        TwosComplement,
        FixedSize,
        Group
    }
} //end namespace ProtoBuf

namespace ProtoBuf.Serializers
{
    interface IProtoTypeSerializer : IProtoSerializer
    {
        bool HasCallbacks(ProtoBuf.Meta.TypeModel.CallbackType callbackType);
        bool CanCreateInstance();
        object CreateInstance(ProtoReader source);
        void Callback(object value, ProtoBuf.Meta.TypeModel.CallbackType callbackType, SerializationContext context);
    }
    interface ISerializerProxy
    {
        IProtoSerializer Serializer { get; }
    }
}

namespace ProtoBuf
{
    /// <summary>
    /// Applies common rules that are usually applied to serialized data (such as
    /// the appending/removing of prefixes)
    /// </summary>
    public enum PrefixStyle
    {
        /// <summary>
        /// No length prefix is present; each serializer will need to identify the length of data it
        /// consumes. This may require the use of "virtual" sub-streams.
        /// </summary>
        None,
        /// <summary>
        /// A base-128 length prefix is present before each chunk. Base-128 is a little-endian variable-length
        /// integer format, where the most significant bit indicates continuation.
        /// </summary>
        Base128,
        /// <summary>
        /// A fixed-length (little-endian) 32-bit prefix is present before each chunk.
        /// </summary>
        Fixed32,
        /// <summary>
        /// A fixed-length (big-endian) 32-bit prefix is present before each chunk.
        /// </summary>
        Fixed32BigEndian
    }
}
