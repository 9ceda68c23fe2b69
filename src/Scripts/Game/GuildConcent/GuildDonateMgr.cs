/*
 * Keeps a client-side cache of guild buildings and of how many donations are left per building,
 * filled from server replies. Init registers three reply handlers with ProtolHandler and Clear
 * removes the same three. The building-info and donate-count replies each go through an
 * update-or-add helper keyed by building type, so those paths keep one entry per type. Getters
 * search the lists and return null for types not yet received. The Send_ methods only post
 * requests, and their results come back through the handlers.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildDonateMgr : PluginSingleton<GuildDonateMgr>
{
	/// <summary>
	///  所有建筑信息
	/// </summary>
	public List<GuildBuildingInfo> buildingList = new List<GuildBuildingInfo>();

	/// <summary>
	///  建筑捐赠信息
	/// </summary>
	public List<BuildingDonateTimes> donateTimesList = new List<BuildingDonateTimes>();


	/// <summary>
	/// Registers the reply handlers. Clear must pass the same method references to unregister them,
	/// so renaming a handler means changing both places.
	/// </summary>
	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0, S1200_GuildBuildingInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 2, S1202_GuildBuildingDonateTimes, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 3, S1202_GuildBuildingReceiveWelfare, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0, S1200_GuildBuildingInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 2, S1202_GuildBuildingDonateTimes);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 3, S1202_GuildBuildingReceiveWelfare);
	}

	/// <summary>
	/// Looks for an entry whose level config has the incoming building type and adds a new one if
	/// none matches. It then overwrites that entry from the packet. SetData sets buildingLevel from
	/// the packet type, so the next update for that type finds this same entry.
	/// </summary>
	void RefreshBuildingInfo(core.GuildBuildingInfo.data _data)
	{
		GuildBuildingInfo building = null;
		for (int i = 0; i < buildingList.Count; i++)
		{
			if ( (int)buildingList[i].buildingLevel.Type == _data.buildingType)
			{
				building = buildingList[i];
				break;
			}
		}

		if (building == null)
		{
			building = new GuildBuildingInfo();
			buildingList.Add(building);
		}

		building.SetData(_data);
	}
	/// <summary>
	/// Linear search over the cached buildings. Returns null when the server has not yet reported
	/// this type.
	/// </summary>
	public GuildBuildingInfo GetBuildingInfo(GuildBuildingType _type)
	{
		for (int i = 0; i < buildingList.Count; i++)
		{
			if (buildingList[i].buildingLevel.Type == _type)
				return buildingList[i];
		}

		return null;
	}

	/// <summary>
	/// Same update-or-add pattern as RefreshBuildingInfo, but it matches on the stored buildingType
	/// field rather than on a config row.
	/// </summary>
	void RefreshDonateTimes(core.GuildBuildingDonateTimes.data _data)
	{
		BuildingDonateTimes donate = null;
		for (int i = 0; i < donateTimesList.Count; i++)
		{
			if ((int)donateTimesList[i].buildingType == _data.buildingType)
			{
				donate = donateTimesList[i];
				break;
			}
		}

		if (donate == null)
		{
			donate = new BuildingDonateTimes();
			donateTimesList.Add(donate);
		}

		donate.SetData(_data);
	}

	public BuildingDonateTimes GetDonateTimes(GuildBuildingType _type)
	{
		for (int i = 0; i < donateTimesList.Count; i++)
		{
			if (donateTimesList[i].buildingType == _type)
				return donateTimesList[i];
		}

		return null;
	}

	#region 本地数据相关接口
	/// <summary>
	/// 获得PVE技能加成
	/// </summary>
	/// <returns></returns>
	public RefGuildBuildingLevel GetPVEAdditionSkillID()
	{
		// Returns null when no CopySchool building is cached or when the guild info's sid is 0.
		// Otherwise it returns the whole level config row, and the caller reads the bonus from
		// that row.
		var build = GetBuildingInfo(GuildBuildingType.GBType_CopySchool);
		if (build == null || PluginSingleton<GuildMgr>.Instance.guildInfo.sid == 0)
			return null;

		return build.buildingLevel;
	}

	/// <summary>
	/// 获得PVP技能加成
	/// </summary>
	/// <returns></returns>
	public RefGuildBuildingLevel GetPVPAdditionSkillID()
	{
		// Same rule as the PVE getter, using the ArenaSchool building.
		var build = GetBuildingInfo(GuildBuildingType.GBType_ArenaSchool);
		if (build == null || PluginSingleton<GuildMgr>.Instance.guildInfo.sid == 0)
			return null;

		return build.buildingLevel;
	}
	#endregion


	#region S2C event

	/// <summary>
	/// 建筑信息
	/// </summary>
	/// <param name="_msg"></param>
	void S1200_GuildBuildingInfo(CrystalNetClient.NetworkPacket _msg)
	{
		var retData = _msg.GetPacketData<ixvetec.S_GuildBuildingInfo.data>();

		// On a non-success result the reply is dropped and the cached buildings stay as they were.
		if (retData.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
			return;

		for (int i = 0; i < retData.infos.Count; i++)
			RefreshBuildingInfo(retData.infos[i]);
	}

	/// <summary>
	/// 每个建筑捐赠次数
	/// </summary>
	/// <param name="_msg"></param>
	void S1202_GuildBuildingDonateTimes(CrystalNetClient.NetworkPacket _msg)
	{
		var resvData = _msg.GetPacketData<ixvetec.S_GuildBuilding_DonateTimes.data>();

		// There is no result check here, so every entry in the reply is applied.
		for (int i = 0; i < resvData.times.Count; i++)
			RefreshDonateTimes(resvData.times[i]);
	}

	void S1202_GuildBuildingReceiveWelfare(CrystalNetClient.NetworkPacket _msg)
	{
		var retData = _msg.GetPacketData<ixvetec.S_GuildBuilding_ReceiveWelfare.data>();

		if (retData.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
			return;
        // The reward shown comes from the welfare house's current level config, not from the
        // packet. A RewardID of 0 logs an error and shows no window.
        GuildBuildingInfo time = GetBuildingInfo(GuildBuildingType.GBType_WelfareHouse);
		RefGuildBuildingLevel data = time.buildingLevel;
		if (data.RewardID == 0)
		{
			Debug.LogError("福利堂奖励ID没有配置呀,  死dana : 在guildbuildinglevel表里面");
			return;
		}
		List<RewardStruct> _list = RefReward.GetRewardList(data.RewardID, null);
		// The reward list is the single element of the argument array sent with the GetReward
		// window message.
		WinMsg.SendMsg(WinMsgType.GetReward, new object[] {_list });
	}

	#endregion

	#region C2S action

	/// <summary>
	/// 请求建筑信息
	/// </summary>
	public void Send_QueryBuldingInfo()
	{
		Session.session.Send(make_C1200_GuildBuildingInfo.Make());
	}

	/// <summary>
	/// 建筑捐赠
	/// </summary>
	public void Send_BuildingDonate(GuildBuildingType _type, PrizeType _itemType, List<core.UniformItem.data> _itemList)
	{
		// The building type and the item type are sent as their integer values.
		Session.session.Send(make_C1201_GuildBuilding_Donate.Make((int)_type, (int)_itemType, _itemList));
	}

	/// <summary>
	/// 请求每个建筑捐赠次数
	/// </summary>
	public void Send_QueryDonateTimes()
	{
		Session.session.Send(make_C1202_GuildBuilding_DonateTimes.Make());
	}

	/// <summary>
	/// 发送领取福利
	/// </summary>
	public void Send_ReceiveWelfare()
	{
		Session.session.Send(make_C1203_GuildBuilding_ReceiveWelfare.Make());
	}
	#endregion
}

/// <summary>
///  公会建筑信息
/// </summary>
public class GuildBuildingInfo
{
	/// <summary>
	/// 建筑配置数据
	/// </summary>
	public RefGuildBuildingLevel buildingLevel;

	/// <summary>
	/// 捐赠总额
	/// </summary>
	public int donate;

	public void SetData(core.GuildBuildingInfo.data _data)
	{
		// Looks up the config row from the packet's type and level, so buildingLevel changes
		// whenever the building levels up.
		buildingLevel = RefGuildBuildingLevel.GetBuildingLevelData((GuildBuildingType)_data.buildingType, _data.buildingLevel);
		donate = _data.donate;
	}
}

/// <summary>
/// 建筑捐赠信息
/// </summary>
public class BuildingDonateTimes
{
	/// <summary>
	/// 建筑类型
	/// </summary>
	public GuildBuildingType buildingType;

	/// <summary>
	/// 水晶还未捐赠次数
	/// </summary>
	public int donateCrystalCount;

	/// <summary>
	/// 金币还未捐赠次数
	/// </summary>
	public int donateGoldCount;

	/// <summary>
	/// 道具还未捐赠次数
	/// </summary>
	public int donateItemCount;

	public void SetData(core.GuildBuildingDonateTimes.data _data)
	{
		// All four fields are overwritten on each update. Nothing is accumulated.
		buildingType = (GuildBuildingType)_data.buildingType;
		donateCrystalCount = _data.donateCrystalCount;
		donateGoldCount = _data.donateGoldCount;
		donateItemCount = _data.donateItemCount;
	}
}
