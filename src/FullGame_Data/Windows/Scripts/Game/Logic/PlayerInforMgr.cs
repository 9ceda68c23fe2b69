/*
 * Keeps the client's copy of the player's profile and currencies in step with server packets, and
 * answers whether the player can afford or has unlocked something. Init registers a handler for
 * each server message it consumes, plus a guide broadcast, and Clear removes the same set. Most
 * currency handlers write one field of playerInfo and then broadcast UpdateUniformItem so views
 * can refresh. The check methods read those same fields and the table rows for the current team or
 * VIP level, and on a shortfall they can show a message or send a PopupItemNotEnough broadcast.
 * Outgoing requests go through Session.session, and their replies come back through the registered
 * handlers rather than as return values. The Facebook handlers share facebookBindInfo, which the
 * player-info reply creates, and step down its session counter to chain follow-up requests.
 */
using System;
using System.Collections.Generic;
using core.ProtoEnum;
using CrystalNetClient;
using UnityEngine;

public class PlayerInforMgr : PluginSingleton<PlayerInforMgr>
{
	public PlayerInforMgr()
	{
	}

	/// <summary>
	/// Must run before the server sends any of these packets, or they have no receiver here. Each
	/// registration pairs a group number and a message number with one handler. The Facebook group
	/// is registered only when both version flags are on.
	/// </summary>
	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 2, new ProtolHandler.NetMessageHandler(this.OnGetCreateRoleResult), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3, new ProtolHandler.NetMessageHandler(this.OnPlayerMoneyChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 4, new ProtolHandler.NetMessageHandler(this.OnPlayerExpChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 6, new ProtolHandler.NetMessageHandler(this.OnPlayerActivityChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 7, new ProtolHandler.NetMessageHandler(this.OnPlayerVipChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 9, new ProtolHandler.NetMessageHandler(this.OnPlayerFriendshipChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 10, new ProtolHandler.NetMessageHandler(this.OnPlayerDreamCoinChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 11, new ProtolHandler.NetMessageHandler(this.OnPlayerSoulStoneChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 12, new ProtolHandler.NetMessageHandler(this.OnPlayerEvolveStoneChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 13, new ProtolHandler.NetMessageHandler(this.OnPlayerFameChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 14, new ProtolHandler.NetMessageHandler(this.OnPlayerExpDustChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 15, new ProtolHandler.NetMessageHandler(this.OnPlayerFlameGoldChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 16, new ProtolHandler.NetMessageHandler(this.OnPlayerSkillPointChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 17, new ProtolHandler.NetMessageHandler(this.OnPlayerGuardianChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 18, new ProtolHandler.NetMessageHandler(this.OnPlayerPetSoulChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 27, new ProtolHandler.NetMessageHandler(this.OnPlayerIconChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 28, new ProtolHandler.NetMessageHandler(this.OnPlayerNameChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 32, new ProtolHandler.NetMessageHandler(this.OnBuyActivity), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 33, new ProtolHandler.NetMessageHandler(this.OnBuyTokens), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 34, new ProtolHandler.NetMessageHandler(this.OnBuyGold), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 37, new ProtolHandler.NetMessageHandler(this.OnTeamLevelChange), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 38, new ProtolHandler.NetMessageHandler(this.OnUpdateVipInfo), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 42, new ProtolHandler.NetMessageHandler(this.S022a_BuySkillPoint), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 22, new ProtolHandler.NetMessageHandler(this.S0516_UpdateBuySweepTimes), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 17, new ProtolHandler.NetMessageHandler(this.S1211_GuildTD_UpdateFightTimes), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 7, new ProtolHandler.NetMessageHandler(this.ChangePlayerIconBorder), true);
		WinMsg.RegisterMsg(WinMsgType.GuideBegin, new BroadcastCallBack(this.OnGuildBegin));
		// Clear tests the same two flags, so they must hold the same values at teardown as they
		// did here, or the Facebook handlers are left registered or removed unevenly.
		if (PluginSingleton<VersionMgr>.Instance.enFaceBook && PluginSingleton<VersionMgr>.Instance.enFacebookFriend)
		{
			PluginSingleton<ProtolHandler>.Instance.RegisterHandler(19, 16, new ProtolHandler.NetMessageHandler(this.S1310_FacebookPlayerInfo), true);
			PluginSingleton<ProtolHandler>.Instance.RegisterHandler(19, 5, new ProtolHandler.NetMessageHandler(this.S1305_FacebookInviteFriend), true);
			PluginSingleton<ProtolHandler>.Instance.RegisterHandler(19, 6, new ProtolHandler.NetMessageHandler(this.S1306_FacebookTaskSendEnergy), true);
			PluginSingleton<ProtolHandler>.Instance.RegisterHandler(19, 7, new ProtolHandler.NetMessageHandler(this.S1307_FacebookAskEnergy), true);
			PluginSingleton<ProtolHandler>.Instance.RegisterHandler(19, 26, new ProtolHandler.NetMessageHandler(this.S131a_FacebookPlayerListInfo), true);
		}
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 204, new ProtolHandler.NetMessageHandler(this.S01cc_GetAdditionBuffList), true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 22, new ProtolHandler.NetMessageHandler(this.OnPlayerPlatinumChange), true);
	}

	/// <summary>
	/// Mirrors Init entry for entry, including the guide broadcast and the flag-gated Facebook
	/// group. A handler added to Init needs a matching line here.
	/// </summary>
	public void Clear()
	{
		WinMsg.UnregisterMsg(WinMsgType.GuideBegin, new BroadcastCallBack(this.OnGuildBegin));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 2, new ProtolHandler.NetMessageHandler(this.OnGetCreateRoleResult));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 3, new ProtolHandler.NetMessageHandler(this.OnPlayerMoneyChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 4, new ProtolHandler.NetMessageHandler(this.OnPlayerExpChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 6, new ProtolHandler.NetMessageHandler(this.OnPlayerActivityChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 7, new ProtolHandler.NetMessageHandler(this.OnPlayerVipChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 9, new ProtolHandler.NetMessageHandler(this.OnPlayerFriendshipChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 10, new ProtolHandler.NetMessageHandler(this.OnPlayerDreamCoinChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 11, new ProtolHandler.NetMessageHandler(this.OnPlayerSoulStoneChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 12, new ProtolHandler.NetMessageHandler(this.OnPlayerEvolveStoneChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 13, new ProtolHandler.NetMessageHandler(this.OnPlayerFameChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 14, new ProtolHandler.NetMessageHandler(this.OnPlayerExpDustChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 15, new ProtolHandler.NetMessageHandler(this.OnPlayerFlameGoldChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 16, new ProtolHandler.NetMessageHandler(this.OnPlayerSkillPointChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 17, new ProtolHandler.NetMessageHandler(this.OnPlayerGuardianChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 18, new ProtolHandler.NetMessageHandler(this.OnPlayerPetSoulChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 27, new ProtolHandler.NetMessageHandler(this.OnPlayerIconChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 28, new ProtolHandler.NetMessageHandler(this.OnPlayerNameChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 32, new ProtolHandler.NetMessageHandler(this.OnBuyActivity));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 33, new ProtolHandler.NetMessageHandler(this.OnBuyTokens));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 34, new ProtolHandler.NetMessageHandler(this.OnBuyGold));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 37, new ProtolHandler.NetMessageHandler(this.OnTeamLevelChange));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 38, new ProtolHandler.NetMessageHandler(this.OnUpdateVipInfo));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 42, new ProtolHandler.NetMessageHandler(this.S022a_BuySkillPoint));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 22, new ProtolHandler.NetMessageHandler(this.S0516_UpdateBuySweepTimes));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 17, new ProtolHandler.NetMessageHandler(this.S1211_GuildTD_UpdateFightTimes));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 7, new ProtolHandler.NetMessageHandler(this.ChangePlayerIconBorder));
		if (PluginSingleton<VersionMgr>.Instance.enFaceBook && PluginSingleton<VersionMgr>.Instance.enFacebookFriend)
		{
			PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(19, 16, new ProtolHandler.NetMessageHandler(this.S1310_FacebookPlayerInfo));
			PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(19, 5, new ProtolHandler.NetMessageHandler(this.S1305_FacebookInviteFriend));
			PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(19, 6, new ProtolHandler.NetMessageHandler(this.S1306_FacebookTaskSendEnergy));
			PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(19, 7, new ProtolHandler.NetMessageHandler(this.S1307_FacebookAskEnergy));
			PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(19, 26, new ProtolHandler.NetMessageHandler(this.S131a_FacebookPlayerListInfo));
		}
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 204, new ProtolHandler.NetMessageHandler(this.S01cc_GetAdditionBuffList));
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 22, new ProtolHandler.NetMessageHandler(this.OnPlayerPlatinumChange));
	}

	/// <summary>
	/// The first broadcast argument is the guide id. The download window opens only when that id
	/// equals the configured start-download guide and downloads are still queued. Any other guide,
	/// or an empty queue, does nothing.
	/// </summary>
	private void OnGuildBegin(object[] _objs)
	{
		int num = (int)_objs[0];
		if (num == PluginSingleton<GeneralDefine>.Instance.StartDownLoadGuildId && PluginSingleton<DownloadMgr>.Instance.delayDownLoadList.Count > 0)
		{
			WinMsg.SendMsg(WinMsgType.OpenWindow, new object[]
			{
				"DownLoadWindow"
			});
		}
	}

	/// <summary>
	/// Reads the team-level table row for the current level. When no row exists for that level, it
	/// falls back to 999 instead of failing.
	/// </summary>
	public int GetMaxActivity()
	{
		RefTeamexp refTeamexp = RefTeamexp.GetRefTeamexp(this.playerInfo.teamLevel);
		if (refTeamexp != null)
		{
			return refTeamexp.MaxEnergy;
		}
		return 999;
	}

	/// <summary>
	/// With no row for the level, it returns float.MaxValue, so a ratio of current exp to this
	/// value comes out near zero instead of using a missing number.
	/// </summary>
	public float GetMaxExp()
	{
		RefTeamexp refTeamexp = RefTeamexp.GetRefTeamexp(this.playerInfo.teamLevel);
		if (refTeamexp != null)
		{
			return (float)refTeamexp.UpExp;
		}
		return float.MaxValue;
	}

	/// <summary>
	/// Falls back to a rate of 1 when no table row exists for the team level, so conversions leave
	/// amounts unchanged.
	/// </summary>
	public int GetEnergyToExpRate()
	{
		RefTeamexp refTeamexp = RefTeamexp.GetRefTeamexp(this.playerInfo.teamLevel);
		if (refTeamexp != null)
		{
			return refTeamexp.EnergyToExpRate;
		}
		return 1;
	}

	/// <summary>
	/// Fixed cap that does not depend on team level, unlike GetMaxActivity.
	/// </summary>
	public int GetMaxToken()
	{
		return 999;
	}

	/// <summary>
	/// Passes when team level is at least the requirement. For example, team level 15 against a
	/// requirement of 20 returns false and, when _pop is set, shows LowPlayerLevel with 20 as its
	/// argument.
	/// </summary>
	public bool ChcekConsumeLevel(int _level, bool _pop = true)
	{
		if (this.playerInfo.teamLevel >= _level)
		{
			return true;
		}
		if (_pop)
		{
			GameMessage.ShowMessage("LowPlayerLevel", new object[]
			{
				_level
			});
		}
		return false;
	}

	/// <summary>
	/// A feature with no unlock row counts as unlocked and returns true. Otherwise the team-level
	/// check decides, and it shows its message only when _pop is passed as true. Here _pop defaults
	/// to false.
	/// </summary>
	public bool IsReadyOrUnlock(UnlockType _type, bool _pop = false)
	{
		bool result = true;
		RefUnlockFunction unlockData = RefUnlockFunction.GetUnlockData(_type);
		if (unlockData != null)
		{
			result = this.ChcekConsumeLevel(unlockData.UnlockLevel, _pop);
		}
		return result;
	}

	public RefVIP GetVipInfo()
	{
		return this.playerInfo.vipLevel;
	}

	/// <summary>
	/// Unlike CheckConsumeVipLimit, this always shows the LowVipLevel message on failure, because
	/// it takes no flag to suppress it.
	/// </summary>
	public bool CheckConsumeVipLevel(int _vipLevel)
	{
		if (this.GetVipInfo().VIPLevel >= _vipLevel)
		{
			return true;
		}
		GameMessage.ShowMessage("LowVipLevel", new object[]
		{
			_vipLevel
		});
		return false;
	}

	/// <summary>
	/// On failure it raises the not-enough popup as a VipExp shortfall and passes the required VIP
	/// level as the second argument, instead of the 0 that the currency checks send.
	/// </summary>
	public bool CheckConsumeVipLimit(int _vipLevel, bool _pop = true)
	{
		if (this.GetVipInfo().VIPLevel >= _vipLevel)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.VipExp,
				_vipLevel
			});
		}
		return false;
	}

	/// <summary>
	/// Checks the highest slot first, so the first unlocked tier wins. If OpenReserve3 is unlocked
	/// it returns 3 without looking at the lower tiers. The popup is suppressed on each query.
	/// </summary>
	public int GetTotalLittleFriend()
	{
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.OpenReserve3, false))
		{
			return 3;
		}
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.OpenReserve2, false))
		{
			return 2;
		}
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.OpenReserve1, false))
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Works from a given team level instead of the live player, so it can size slots for any
	/// level. Each of the three unlock rows must exist, because GetUnlockData's result is used
	/// without a null check. For example, a level equal to the OpenReserve2 requirement but below
	/// OpenReserve3 returns 2.
	/// </summary>
	public static int GetTotalLittleFriend(int _teamLevel)
	{
		if (_teamLevel >= RefUnlockFunction.GetUnlockData(UnlockType.OpenReserve3).UnlockLevel)
		{
			return 3;
		}
		if (_teamLevel >= RefUnlockFunction.GetUnlockData(UnlockType.OpenReserve2).UnlockLevel)
		{
			return 2;
		}
		if (_teamLevel >= RefUnlockFunction.GetUnlockData(UnlockType.OpenReserve1).UnlockLevel)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Same highest-first scan as GetTotalLittleFriend, over four battle tiers. It returns 0 when
	/// even OpenBattle1 is locked.
	/// </summary>
	public int GetTotalBattleNumber()
	{
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.OpenBattle4, false))
		{
			return 4;
		}
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.OpenBattle3, false))
		{
			return 3;
		}
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.OpenBattle2, false))
		{
			return 2;
		}
		if (PluginSingleton<UnlockFunctionMgr>.Instance.IsReadyOrUnlock(UnlockType.OpenBattle1, false))
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Static form of the battle count for an arbitrary team level. All four unlock rows must be
	/// present.
	/// </summary>
	public static int GetTotalBattleNumber(int _teamLevel)
	{
		if (_teamLevel >= RefUnlockFunction.GetUnlockData(UnlockType.OpenBattle4).UnlockLevel)
		{
			return 4;
		}
		if (_teamLevel >= RefUnlockFunction.GetUnlockData(UnlockType.OpenBattle3).UnlockLevel)
		{
			return 3;
		}
		if (_teamLevel >= RefUnlockFunction.GetUnlockData(UnlockType.OpenBattle2).UnlockLevel)
		{
			return 2;
		}
		if (_teamLevel >= RefUnlockFunction.GetUnlockData(UnlockType.OpenBattle1).UnlockLevel)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Every CheckConsume method follows the same pattern: compare the stored balance with the
	/// cost, and on a shortfall, if _pop is set, broadcast PopupItemNotEnough with the currency
	/// type and 0. A cost of zero passes whenever the balance is not negative. The int cost is
	/// widened to long here so it compares with the money field without narrowing.
	/// </summary>
	private bool CheckConsumeGold(int _gold, bool _pop = true)
	{
		if (this.playerInfo.money >= (long)_gold)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.Gold,
				0
			});
		}
		return false;
	}

	public bool CheckConsumeCrystal(int _crystal, bool _pop = true)
	{
		if (this.playerInfo.crystal >= (long)_crystal)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.Crystal,
				0
			});
		}
		return false;
	}

	private bool CheckConsumeSoulStone(int _soulStone, bool _pop = true)
	{
		if (this.playerInfo.soulStone >= (long)_soulStone)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.SoulStone,
				0
			});
		}
		return false;
	}

	private bool CheckConsumeEvolveStone(int _evolveStone, bool _pop = true)
	{
		if (this.playerInfo.evolveStone >= _evolveStone)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.EvolveStone,
				0
			});
		}
		return false;
	}

	private bool CheckConsumeExpDust(int _count, bool _pop)
	{
		if (this.playerInfo.expDust >= _count)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.ExpDust,
				0
			});
		}
		return false;
	}

	private bool CheckConsumeActivity(int _activity, bool _pop = true)
	{
		if (this.playerInfo.activity >= _activity)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.Activity,
				0
			});
		}
		return false;
	}

	/// <summary>
	/// Counts false entries in vipGiftState for every level from 0 up to and including the current
	/// VIP level. At VIP 3 it inspects indices 0 through 3. The list must therefore hold at least
	/// VIPLevel + 1 entries, which OnUpdateVipInfo supplies, or indexing throws.
	/// </summary>
	public bool CheckHasAnyFetch()
	{
		int num = 0;
		for (int i = 0; i <= this.GetVipInfo().VIPLevel; i++)
		{
			if (!this.vipGiftState[i])
			{
				num++;
			}
		}
		return num > 0;
	}

	private bool CheckConsumeFame(int _fame, bool _pop = true)
	{
		if (this.playerInfo.fame >= _fame)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.Fame,
				0
			});
		}
		return false;
	}

	private bool CheckConsumeTeamExp(int _exp, bool _pop = true)
	{
		if (this.playerInfo.exp >= (long)_exp)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.TeamExp,
				0
			});
		}
		return false;
	}

	private bool CheckConsumeFriendship(int _friendship, bool _pop = true)
	{
		if (this.playerInfo.friendPoint >= (long)_friendship)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.Friendship,
				0
			});
		}
		return false;
	}

	private bool CheckConsumeDreamCoins(int _dreamCoins, bool _pop = true)
	{
		if (this.playerInfo.dreamCoins >= (long)_dreamCoins)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.DreamCoin,
				0
			});
		}
		return false;
	}

	private bool CheckConsumeSkillPoint(int _skillPoint, bool _pop)
	{
		if (this.playerInfo.skillPoint >= _skillPoint)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.SkillPoint,
				0
			});
		}
		return false;
	}

	/// <summary>
	/// The only check that reads another manager's state: the guild member's remaining donation
	/// rather than a playerInfo field.
	/// </summary>
	private bool CheckConsumeGuildDonate(int _guildDonate, bool _pop = true)
	{
		if (PluginSingleton<GuildMgr>.Instance.memberInfo.leftDonate >= (long)_guildDonate)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.GuildDonate,
				0
			});
		}
		return false;
	}

	private bool CheckConsumeFlameGold(int _flameGold, bool _pop = true)
	{
		if (this.playerInfo.flameGold >= _flameGold)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.FlameGold,
				0
			});
		}
		return false;
	}

	private bool CheckConsumeGuardianMat(int _guardian, bool _pop = true)
	{
		if (this.playerInfo.guardian >= _guardian)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.GuardianMat,
				0
			});
		}
		return false;
	}

	private bool CheckConsumePetSoul(int _petSoul, bool _pop = true)
	{
		if (this.playerInfo.petSoul >= _petSoul)
		{
			return true;
		}
		if (_pop)
		{
			WinMsg.SendMsg(WinMsgType.PopupItemNotEnough, new object[]
			{
				PrizeType.PetSoul,
				0
			});
		}
		return false;
	}

	/// <summary>
	/// Routes a currency type to its private check and keeps the caller's _pop choice. Any type not
	/// listed, for example VipExp, returns false and shows no popup.
	/// </summary>
	public bool CheckCurrency(PrizeType _moneyType, int _count, bool _pop = true)
	{
		switch (_moneyType)
		{
		case PrizeType.Gold:
			return this.CheckConsumeGold(_count, _pop);
		case PrizeType.Friendship:
			return this.CheckConsumeFriendship(_count, _pop);
		case PrizeType.Crystal:
			return this.CheckConsumeCrystal(_count, _pop);
		case PrizeType.Activity:
			return this.CheckConsumeActivity(_count, _pop);
		case PrizeType.TeamExp:
			return this.CheckConsumeTeamExp(_count, _pop);
		case PrizeType.SoulStone:
			return this.CheckConsumeSoulStone(_count, _pop);
		case PrizeType.Fame:
			return this.CheckConsumeFame(_count, _pop);
		case PrizeType.DreamCoin:
			return this.CheckConsumeDreamCoins(_count, _pop);
		case PrizeType.SkillPoint:
			return this.CheckConsumeSkillPoint(_count, _pop);
		case PrizeType.EvolveStone:
			return this.CheckConsumeEvolveStone(_count, _pop);
		case PrizeType.ExpDust:
			return this.CheckConsumeExpDust(_count, _pop);
		case PrizeType.GuildDonate:
			return this.CheckConsumeGuildDonate(_count, _pop);
		case PrizeType.FlameGold:
			return this.CheckConsumeFlameGold(_count, _pop);
		case PrizeType.GuardianMat:
			return this.CheckConsumeGuardianMat(_count, _pop);
		case PrizeType.PetSoul:
			return this.CheckConsumePetSoul(_count, _pop);
		}
		return false;
	}

	/// <summary>
	/// Prices the next purchase: with BuyGoldTimes at 2, buyTimes is 3, and the cost is the table
	/// total for the third purchase with a count of 1. The cost is computed even when no purchases
	/// remain. In that case only the limit message appears, and which text is shown depends on
	/// openVipView.
	/// </summary>
	public void DoSacrifice()
	{
		int buyTimes = PluginSingleton<ActivityMgr>.Instance.BuyGoldTimes + 1;
		int surplusBuyGoldTimes = PluginSingleton<ActivityMgr>.Instance.SurplusBuyGoldTimes;
		int sacrificeTotalCost = RefSacrificeInfo.GetSacrificeTotalCost(buyTimes, 1);
		if (surplusBuyGoldTimes == 0)
		{
			if (PluginSingleton<VersionMgr>.Instance.openVipView)
			{
				GameMessage.ShowMessage("ExchangeGoldTimesLimitTip", new object[0]);
			}
			else
			{
				GameMessage.ShowMessage("ExchangeGoldTimesLimitTip1", new object[0]);
			}
		}
		else if (PluginSingleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, sacrificeTotalCost, true))
		{
			PluginSingleton<ActivityMgr>.Instance.Send_Sacrifice();
		}
	}

	/// <summary>
	/// A failed result shows localized text looked up by the enum value's name. Success sends
	/// CreatTeachDungeon with the fixed 50000 and creatSelectId, so creatSelectId must be set
	/// before this reply arrives.
	/// </summary>
	private void OnGetCreateRoleResult(NetworkPacket _packet)
	{
		ixvetec.S_CreateRole.data packetData = _packet.GetPacketData<ixvetec.S_CreateRole.data>();
		CreateRoleResult result = packetData.result;
		if (result != CreateRoleResult.CREATE_SUCCESS)
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang(packetData.result.ToString()), MessageWindowType.SystemPrompt);
		}
		else
		{
			Send.SendMsg(SendType.CreatTeachDungeon, new object[]
			{
				50000,
				this.creatSelectId
			});
		}
	}

	/// <summary>
	/// One packet carries gold, crystal and tokens together. All three are overwritten, but only a
	/// single UpdateUniformItem broadcast tagged Gold is sent. Gold is cast to int before it is
	/// stored.
	/// </summary>
	private void OnPlayerMoneyChange(NetworkPacket _packet)
	{
		ixvetec.S_PlayerMoneyChange.data packetData = _packet.GetPacketData<ixvetec.S_PlayerMoneyChange.data>();
		this.playerInfo.money = (int)packetData.gold;
		this.playerInfo.crystal = packetData.crystal;
		this.playerInfo.token = packetData.tokens;
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.Gold
		});
	}

	/// <summary>
	/// Exp and team level arrive together here. Team level is also written by OnTeamLevelChange,
	/// which is the handler that raises ReachLevel. This one only broadcasts the TeamExp refresh.
	/// </summary>
	private void OnPlayerExpChange(NetworkPacket _packet)
	{
		ixvetec.S_PlayerExpChange.data packetData = _packet.GetPacketData<ixvetec.S_PlayerExpChange.data>();
		this.playerInfo.exp = (int)packetData.exp;
		this.playerInfo.teamLevel = packetData.teamLvl;
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.TeamExp
		});
	}

	private void OnPlayerActivityChange(NetworkPacket _packet)
	{
		ixvetec.S_PlayerActivityChange.data packetData = _packet.GetPacketData<ixvetec.S_PlayerActivityChange.data>();
		// The field write is skipped when playerInfo is null, but the refresh broadcast is still
		// sent, so listeners rerun against whatever is stored.
		if (this.playerInfo != null)
		{
			this.playerInfo.activity = packetData.activity;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.Activity
		});
	}

	/// <summary>
	/// Sends no UpdateUniformItem. Instead it may force the VIP-up window and always asks
	/// ActivityMgr for fate-draw info when playerInfo exists.
	/// </summary>
	private void OnPlayerVipChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerVipChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerVipChange.data>();
		if (this.playerInfo != null)
		{
			// Compared before the assignment below. Comparing afterwards would set the new level
			// against itself, and the window would never open. Only a rise opens it: level 2 to 3
			// opens it, and 3 to 3 or 3 to 2 does not.
			bool flag = packetData.vipLvl > this.playerInfo.vipLevel.VIPLevel;
			this.playerInfo.vipLevel = RefVIP.GetRefVIPInfo(packetData.vipLvl);
			if (flag)
			{
				WinMsg.SendMsg(WinMsgType.ForceOpenWindow, new object[]
				{
					"VIPUpWindow"
				});
			}
			PluginSingleton<ActivityMgr>.Instance.Send_C0cb0_FateDrawInfo();
		}
	}

	private void OnPlayerFriendshipChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerFriendshipChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerFriendshipChange.data>();
		// Like the other currency handlers, this guards the write but broadcasts unconditionally.
		// The friendship value is narrowed to int on store.
		if (this.playerInfo != null)
		{
			this.playerInfo.friendPoint = (int)packetData.friendship;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.Friendship
		});
	}

	private void OnPlayerDreamCoinChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerDreamCoinChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerDreamCoinChange.data>();
		if (this.playerInfo != null)
		{
			this.playerInfo.dreamCoins = packetData.dreamCoin;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.DreamCoin
		});
	}

	private void OnPlayerSoulStoneChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerSoulStoneChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerSoulStoneChange.data>();
		if (this.playerInfo != null)
		{
			this.playerInfo.soulStone = (int)packetData.soulStone;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.SoulStone
		});
	}

	private void OnPlayerEvolveStoneChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerEvolveStoneChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerEvolveStoneChange.data>();
		if (this.playerInfo != null)
		{
			this.playerInfo.evolveStone = packetData.evolveStone;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.EvolveStone
		});
	}

	private void OnPlayerFameChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerFameChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerFameChange.data>();
		if (this.playerInfo != null)
		{
			this.playerInfo.fame = (int)packetData.fame;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.Fame
		});
	}

	private void OnPlayerExpDustChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerExpDustChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerExpDustChange.data>();
		if (this.playerInfo != null)
		{
			this.playerInfo.expDust = packetData.expDust;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.ExpDust
		});
	}

	private void OnPlayerFlameGoldChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerFlameGoldChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerFlameGoldChange.data>();
		if (this.playerInfo != null)
		{
			this.playerInfo.flameGold = packetData.flameGold;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.FlameGold
		});
	}

	private void OnPlayerSkillPointChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerSPChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerSPChange.data>();
		if (this.playerInfo != null)
		{
			this.playerInfo.skillPoint = packetData.sp;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.SkillPoint
		});
	}

	private void OnPlayerGuardianChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerGuardianChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerGuardianChange.data>();
		if (this.playerInfo != null)
		{
			this.playerInfo.guardian = packetData.guardian;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.GuardianMat
		});
	}

	private void OnPlayerPetSoulChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerPetSoulChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerPetSoulChange.data>();
		if (this.playerInfo != null)
		{
			this.playerInfo.petSoul = packetData.petSoul;
		}
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, new object[]
		{
			PrizeType.PetSoul
		});
	}

	/// <summary>
	/// Returns before invoking the event when playerInfo is null, so subscribers are not called
	/// without a stored profile. Subscribers receive the new icon id.
	/// </summary>
	private void OnPlayerIconChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerIconChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerIconChange.data>();
		if (this.playerInfo == null)
		{
			return;
		}
		this.playerInfo.iconId = packetData.icon;
		if (this.changePlayerIconEvent != null)
		{
			this.changePlayerIconEvent(this.playerInfo.iconId);
		}
	}

	/// <summary>
	/// Same flow as the icon handler: store the new name, then pass it to changePlayerNameEvent if
	/// anyone subscribed.
	/// </summary>
	private void OnPlayerNameChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerNameChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerNameChange.data>();
		if (this.playerInfo == null)
		{
			return;
		}
		this.playerInfo.name = packetData.name;
		if (this.changePlayerNameEvent != null)
		{
			this.changePlayerNameEvent(this.playerInfo.name);
		}
	}

	/// <summary>
	/// Stores platinum without a null guard and without any broadcast, so views that show platinum
	/// have to read it themselves.
	/// </summary>
	private void OnPlayerPlatinumChange(NetworkPacket _msg)
	{
		ixvetec.S_PlayerPlatinumChange.data packetData = _msg.GetPacketData<ixvetec.S_PlayerPlatinumChange.data>();
		this.playerInfo.platinum = packetData.platinum;
	}

	private void OnBuyActivity(NetworkPacket _msg)
	{
	}

	private void OnBuyTokens(NetworkPacket _msg)
	{
	}

	private void OnBuyGold(NetworkPacket _msg)
	{
	}

	/// <summary>
	/// Keeps the whole packet in upgradeData and sets levelChange so later code can show the
	/// level-up details. ReachLevel carries the old level and then the new one, and it fires only
	/// when they differ. A packet with oldLvl 9 and lvl 9 updates the fields silently.
	/// </summary>
	private void OnTeamLevelChange(NetworkPacket _msg)
	{
		ixvetec.S_TeamLevelChange.data packetData = _msg.GetPacketData<ixvetec.S_TeamLevelChange.data>();
		this.levelChange = true;
		this.upgradeData = packetData;
		this.playerInfo.teamLevel = this.upgradeData.lvl;
		if (this.upgradeData.oldLvl != this.upgradeData.lvl)
		{
			WinMsg.SendMsg(WinMsgType.ReachLevel, new object[]
			{
				this.upgradeData.oldLvl,
				this.upgradeData.lvl
			});
		}
	}

	/// <summary>
	/// Unlike OnPlayerVipChange, this handler does not open the VIP-up window or request fate-draw
	/// info. It also replaces vipGiftState with the packet's list, which is what CheckHasAnyFetch
	/// indexes by VIP level.
	/// </summary>
	private void OnUpdateVipInfo(NetworkPacket _msg)
	{
		ixvetec.S_UpdateVipInfo.data packetData = _msg.GetPacketData<ixvetec.S_UpdateVipInfo.data>();
		if (this.playerInfo != null)
		{
			this.playerInfo.vipLevel = RefVIP.GetRefVIPInfo(packetData.vipLevel);
		}
		this.vipExp = packetData.totalRecharge;
		this.vipGiftState = packetData.buyGiftStatus;
	}

	/// <summary>
	/// Only failure is handled here, with a fly-up notice. On success nothing changes in this
	/// handler, and the skill-point total arrives through OnPlayerSkillPointChange.
	/// </summary>
	private void S022a_BuySkillPoint(NetworkPacket _msg)
	{
		ixvetec.S_BuySkillPoint.data packetData = _msg.GetPacketData<ixvetec.S_BuySkillPoint.data>();
		if (!packetData.success)
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang("BuySkillPointFaild"), MessageWindowType.FlyUp);
			return;
		}
	}

	private void S0516_UpdateBuySweepTimes(NetworkPacket _msg)
	{
		ixvetec.S_UpdateBuySweepTimes.data packetData = _msg.GetPacketData<ixvetec.S_UpdateBuySweepTimes.data>();
		this.playerInfo.buySweepAttempts = packetData.buyTimes;
	}

	private void S1211_GuildTD_UpdateFightTimes(NetworkPacket _msg)
	{
		ixvetec.S_GuildTD_UpdateFightTimes.data packetData = _msg.GetPacketData<ixvetec.S_GuildTD_UpdateFightTimes.data>();
		this.playerInfo.tdActivity = packetData.times;
	}

	/// <summary>
	/// On success the border id is written through the singleton instance. On any other result, the
	/// enum value's name is used as the message key.
	/// </summary>
	private void ChangePlayerIconBorder(NetworkPacket _msg)
	{
		ixvetec.S_ChangePlayerIconBorder.data packetData = _msg.GetPacketData<ixvetec.S_ChangePlayerIconBorder.data>();
		if (packetData.ret == core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING)
		{
			PluginSingleton<PlayerInforMgr>.Instance.playerInfo.borderId = packetData.borderId;
		}
		else
		{
			GameMessage.ShowMessage(packetData.ret.ToString(), new object[0]);
		}
	}

	/// <summary>
	/// Builds a fresh bind-info object on every reply, so lists collected by earlier replies are
	/// dropped. The other Facebook handlers use facebookBindInfo without a null check, so this
	/// reply must arrive before them.
	/// </summary>
	private void S1310_FacebookPlayerInfo(NetworkPacket _msg)
	{
		Debug.Log("--------------S1310_FacebookPlayerInfo");
		ixvetec.S_FacebookPlayerInfo.data packetData = _msg.GetPacketData<ixvetec.S_FacebookPlayerInfo.data>();
		this.facebookBindInfo = new FaceBookBindInfo();
		this.facebookBindInfo.SetData(packetData);
	}

	private void S1305_FacebookInviteFriend(NetworkPacket _msg)
	{
		Debug.Log("S1305_FacebookInviteFriend");
		ixvetec.S_FacebookInviteFriend.data packetData = _msg.GetPacketData<ixvetec.S_FacebookInviteFriend.data>();
		if (packetData.result == GeneralErrorResult.GENERAL_SUCCESS)
		{
			// The message key is the base text with the amount appended, so an amount of 5 looks
			// up FacebookInviteFriendSuccess5.
			GameMessage.ShowMessage("FacebookInviteFriendSuccess" + packetData.amount, new object[0]);
			this.facebookBindInfo.RemoveHadAskFriends(this.facebookBindInfo.faceBookUnPlayerFriendInfoList, packetData.inviteFriends);
			Debug.Log("S1305_FacebookInviteFriend:" + packetData.inviteFriends.Count);
			// Chains the next request while more than one session remains. With sessionCount at 3,
			// this reply drops it to 2 and sends, the next reply drops it to 1 and sends, and the
			// reply after that stops the chain.
			if (this.facebookBindInfo.sessionCount > 1)
			{
				this.facebookBindInfo.sessionCount--;
				this.facebookBindInfo.SendSession(this.facebookBindInfo.sessionType, this.facebookBindInfo.sessionCount);
			}
		}
	}

	/// <summary>
	/// On success, removes the friends who were just sent energy from the send-energy display list,
	/// then continues the same session countdown as the invite handler.
	/// </summary>
	private void S1306_FacebookTaskSendEnergy(NetworkPacket _msg)
	{
		Debug.Log("S1306_FacebookTaskSendEnergy");
		ixvetec.S_FacebookTaskSendEnergy.data packetData = _msg.GetPacketData<ixvetec.S_FacebookTaskSendEnergy.data>();
		if (packetData.result == GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage("FacebookTaskSendEnergySuccess", new object[0]);
			this.facebookBindInfo.RemoveHadAskFriends(this.facebookBindInfo.showWhenSendEnergyList, packetData.friends);
			if (this.facebookBindInfo.sessionCount > 1)
			{
				this.facebookBindInfo.sessionCount--;
				this.facebookBindInfo.SendSession(this.facebookBindInfo.sessionType, this.facebookBindInfo.sessionCount);
			}
		}
	}

	/// <summary>
	/// Same shape as the send-energy handler, but it prunes the ask-energy display list using the
	/// friends in the reply.
	/// </summary>
	private void S1307_FacebookAskEnergy(NetworkPacket _msg)
	{
		Debug.Log("S1307_FacebookAskEnergy");
		ixvetec.S_FacebookAskEnergy.data packetData = _msg.GetPacketData<ixvetec.S_FacebookAskEnergy.data>();
		if (packetData.result == GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage("FacebookAskEnergySuccess", new object[0]);
			this.facebookBindInfo.RemoveHadAskFriends(this.facebookBindInfo.showWhenAskEnergyList, packetData.askFriends);
			if (this.facebookBindInfo.sessionCount > 1)
			{
				this.facebookBindInfo.sessionCount--;
				this.facebookBindInfo.SendSession(this.facebookBindInfo.sessionType, this.facebookBindInfo.sessionCount);
			}
		}
	}

	/// <summary>
	/// For each non-empty category, appends the reply's friends to the stored list and removes them
	/// from the matching display list. An empty category leaves both untouched.
	/// </summary>
	private void S131a_FacebookPlayerListInfo(NetworkPacket _msg)
	{
		Debug.Log("S131a_FacebookPlayerListInfo");
		ixvetec.S_FacebookPlayerListInfo.data packetData = _msg.GetPacketData<ixvetec.S_FacebookPlayerListInfo.data>();
		if (packetData.askFriends.Count != 0)
		{
			this.facebookBindInfo.askFriendsList.AddRange(packetData.askFriends);
			this.facebookBindInfo.RemoveHadAskFriends(this.facebookBindInfo.showWhenAskEnergyList, packetData.askFriends);
		}
		if (packetData.sentFriends.Count != 0)
		{
			this.facebookBindInfo.sentFriendsList.AddRange(packetData.sentFriends);
			this.facebookBindInfo.RemoveHadAskFriends(this.facebookBindInfo.showWhenSendEnergyList, packetData.sentFriends);
		}
		if (packetData.inviteFriends.Count != 0)
		{
			this.facebookBindInfo.inviteFriendsList.AddRange(packetData.inviteFriends);
			this.facebookBindInfo.RemoveHadAskFriends(this.facebookBindInfo.faceBookUnPlayerFriendInfoList, packetData.inviteFriends);
		}
		// The countdown runs whether or not any list was non-empty, so an empty reply still
		// advances the session chain.
		if (this.facebookBindInfo.sessionCount > 1)
		{
			this.facebookBindInfo.sessionCount--;
			this.facebookBindInfo.SendSession(this.facebookBindInfo.sessionType, this.facebookBindInfo.sessionCount);
		}
	}

	/// <summary>
	/// Replaces the stored buff list with the packet's list rather than merging into it.
	/// </summary>
	private void S01cc_GetAdditionBuffList(NetworkPacket _msg)
	{
		ixvetec.S_PlayerAdditionBuffList.data packetData = _msg.GetPacketData<ixvetec.S_PlayerAdditionBuffList.data>();
		this.buffList = packetData.buffList;
	}

	/// <summary>
	/// Sends the literal "1" when no bind info exists yet, and otherwise the stored Facebook id.
	/// The debug log runs only in the second case.
	/// </summary>
	public void C1301_FacebookAccountBind()
	{
		if (PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo == null)
		{
			Session.session.Send(make_C1301_FacebookAccountBind.Make("1"));
		}
		else
		{
			Session.session.Send(make_C1301_FacebookAccountBind.Make(PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo.facebookID));
		}
		if (PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo != null)
		{
			Debug.Log("1301 id:" + PluginSingleton<PlayerInforMgr>.Instance.facebookBindInfo.facebookID);
		}
	}

	public void C1302_GTAAccountBind()
	{
		Session.session.Send(make_C1302_GTAAccountBind.Make());
	}

	public void C1303_FacebookOnLike()
	{
		Session.session.Send(make_C1303_FacebookOnLike.Make());
	}

	public void SetFaceBookLike(bool EnFaceBookLike)
	{
		this.isEnFaceBookLike = EnFaceBookLike;
	}

	public void SetFaceBookBind(bool EnFaceBookBind)
	{
		this.isEnFaceBookBind = EnFaceBookBind;
	}

	public void SetTaskShare(bool isfacebookshare)
	{
		this.isFaceBookShare = isfacebookshare;
	}

	public bool GetTaskShare()
	{
		return this.isFaceBookShare;
	}

	public void Send_RequireRoleList()
	{
		Session.session.Send(make_C0201_RoleList.Make(string.Empty));
	}

	/// <summary>
	/// Names with the given prefix are cut to at most 20 characters, and never longer than one less
	/// than their length. A 30-character name becomes its first 20 characters, and a 7-character
	/// one keeps 6. The final name is kept in creatName before the request is sent.
	/// </summary>
	public void Send_CreateNickName(string _name, int _selectCard)
	{
		if (_name.StartsWith("!G$_"))
		{
			int length = Mathf.Min(20, _name.Length - 1);
			_name = _name.Remove(length);
		}
		this.creatName = _name;
		Session.session.Send(make_C0202_CreateRole.Make(_name, _selectCard));
	}

	public void Send_BuyActivity(int _action)
	{
		Session.session.Send(make_C0220_BuyActivity.Make(_action));
	}

	public void Send_BuyTokens(int _action)
	{
		Session.session.Send(make_C0221_BuyTokens.Make(_action));
	}

	public void Send_BuyGold(int _action)
	{
		Session.session.Send(make_C0222_BuyGold.Make(_action));
	}

	public void Send_C022a_BuySkillPoint(int _action)
	{
		Session.session.Send(make_C022a_BuySkillPoint.Make(_action));
	}

	public void Send_AccountMoveOut()
	{
		Session.session.Send(make_C022e_AccountMoveOut.Make());
	}

	public void Send_ChangeIconBorder(int _borderId)
	{
		Session.session.Send(make_C0b07_ChangePlayerIconBorder.Make(_borderId));
	}

	public void Send_QueryAdditionBuff()
	{
		Session.session.Send(make_C01cc_PlayerAdditionBuffList.Make());
	}

	/// <summary>
	/// Raised by OnPlayerIconChange with the new icon id.
	/// </summary>
	public Action<int> changePlayerIconEvent;

	/// <summary>
	/// Raised by OnPlayerNameChange with the new name.
	/// </summary>
	public Action<string> changePlayerNameEvent;

	public List<EventDelegate> onUpdate = new List<EventDelegate>();

	/// <summary>
	/// Sent as the second argument of CreatTeachDungeon when role creation succeeds.
	/// </summary>
	public int creatSelectId = 1029;

	/// <summary>
	/// Defaults to the localized MainPlayer text and is overwritten by Send_CreateNickName.
	/// </summary>
	public string creatName = GameMessage.GetLang("MainPlayer");

	/// <summary>
	/// Created at construction, and it is where the currency, level and profile handlers store
	/// their values.
	/// </summary>
	public PlayerInfo playerInfo = new PlayerInfo();

	public int selectServer;

	/// <summary>
	/// Taken from the recharge total in OnUpdateVipInfo.
	/// </summary>
	public int vipExp;

	public List<int> buffList = new List<int>();

	/// <summary>
	/// Indexed by VIP level, from 0 upward. It is filled by OnUpdateVipInfo.
	/// </summary>
	public List<bool> vipGiftState = new List<bool>();

	/// <summary>
	/// OnTeamLevelChange sets this to true, and nothing in this class clears it.
	/// </summary>
	public bool levelChange;

	/// <summary>
	/// The most recent level-change packet, kept for readers after the handler returns.
	/// </summary>
	public ixvetec.S_TeamLevelChange.data upgradeData;

	public string iosPushId;

	public string accountMSG;

	/// <summary>
	/// Null until the Facebook player-info reply arrives. C1301_FacebookAccountBind checks this to
	/// choose which id to send.
	/// </summary>
	public FaceBookBindInfo facebookBindInfo;

	public bool isFacebookBindAndUnLogin;

	public bool isCheckBindStatue;

	public bool isEnFaceBookLike;

	public bool isEnFaceBookBind;

	/// <summary>
	/// Written by SetTaskShare and read back by GetTaskShare.
	/// </summary>
	public bool isFaceBookShare;
}
