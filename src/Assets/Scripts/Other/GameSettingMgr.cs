/*
 * Keeps the player's server-held settings and counters in step with the server and turns incoming
 * packets into client updates. Init registers ten handlers on the ProtolHandler singleton and
 * Release removes the same ten, so Init must run before these packets arrive. Send methods issue
 * requests, and the matching handlers write replies into this object's fields, into
 * clientSettingDict, or into the limits held by CardListMgr and ItemMgr. Every client-data value
 * travels as a string keyed by eGameSetting and passes through UpdateSettingEvent, which caches it
 * and notifies listeners or windows.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GameSettingMgr : PluginSingleton<GameSettingMgr>{
	/// <summary>
	/// Indices go to the server as ints; eGS_Cnt is the exclusive upper bound for every range check
	/// here, so any index from 0 to 7 passes.
	/// </summary>
	public enum eGameSetting : int
	{
		eGS_quality		// 清晰度
		,eGS_storyData
		,eGS_enterTime   //进入游戏时间戳
        , eGS_saveInvitedMine
		,eGS_Cnt = 8
	};

	/// <summary>
	/// Raised from UpdateSettingEvent only for quality values 0 to 5; when null the notification is
	/// skipped.
	/// </summary>
	public Action<GameQualityLevel> qualityLevelEvent = null;

	/// <summary>
	/// Last string value per setting, written only by UpdateSettingEvent; a missing key means
	/// nothing has arrived yet.
	/// </summary>
	private Dictionary<eGameSetting, string> clientSettingDict = new Dictionary<eGameSetting, string>();
	private List<core.PlayerIcon.data> iconList = new List<core.PlayerIcon.data>();
	/// <summary>
	/// The add packet skips ids already present; the full list packet replaces the contents.
	/// </summary>
	public List<int> borderList = new List<int>();

	/// <summary>
	/// Timestamp this client last confirmed writing; UpdateSettingEvent compares later server reads
	/// against it.
	/// </summary>
	public string enterTimestamp = string.Empty;
	public int hasBuyCardLimitNum;
	public int hasBuyEquipLimitNum;
	public int hasBuyGemLimitNum;
	/// <summary>
	/// Filled from setting type 1 (icon) and type 2 (name) by the list packet and by successful
	/// change replies.
	/// </summary>
	public int changeIconNum;
	public int changeNameNum;

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 2, OnChangePlayerIcon, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 3, OnChangePlayerName, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 40, OnClientData, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 41, OnUpdateClientData, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 4, OnPlayerIconList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 5, OnAddPlayerIcon, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 6, OnBuyGridLimit, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 15, OnSettingList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 8, PlayerBorderIconList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 9, AddPlayerBorderIcon, true);
	}

	public void Release()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 2, OnChangePlayerIcon);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 3, OnChangePlayerName);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 40, OnClientData);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 41, OnUpdateClientData);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 4, OnPlayerIconList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 5, OnAddPlayerIcon);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 6, OnBuyGridLimit);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 8, PlayerBorderIconList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 9, AddPlayerBorderIcon);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 15, OnSettingList);

	}

	/// <summary>
	/// Returns the rid of each owned icon whose type equals _type, in list order; empty when none
	/// match or no list has arrived.
	/// </summary>
	public List<int> GetHeaderIconList(byte _type)
	{
		List<int> list = new List<int>();
		foreach(core.PlayerIcon.data data in iconList)
		{
			if(data.type == _type)
			{
				list.Add(data.rid);
			}
		}
		return list;
	}

	/// <summary>
	/// With nothing stored the hardware check decides: high hardware gives Simple, otherwise Fast.
	/// A stored value goes through int.Parse, so a non-numeric string throws FormatException.
	/// </summary>
	public GameQualityLevel GetQualityValue()
	{
		if(!clientSettingDict.ContainsKey(eGameSetting.eGS_quality))
		{
			if(PluginSingleton<QualitySetting>.Instance.IsHighHardware()) 
			{
				return GameQualityLevel.Simple;
			}
			return GameQualityLevel.Fast;
		}		
		return (GameQualityLevel)(int.Parse(clientSettingDict[eGameSetting.eGS_quality]));
	}
	//------------------------
	//  helper function area
	//------------------------
	public void SendChangePlayerIcon(int _refCardId)
	{
        Session.session.Send(make_C0b02_ChangePlayerIcon.Make(_refCardId));
	}

	public void SendChangePlayerName(string _newName)
    {
		Session.session.Send(make_C0b03_RenamePlayer.Make(_newName));
    }

	/// <summary>
	/// The reply arrives in OnClientData; indices outside 0 to eGS_Cnt - 1 are logged and not sent.
	/// </summary>
	public void SendRequestClientData(eGameSetting _eGs)
	{
		if(_eGs < 0 || eGameSetting.eGS_Cnt <= _eGs )
		{
			Debug.Log("GameSettingMgr -> SendRequestClientData err");
			return;
		}
        Session.session.Send(make_C0228_ClientData.Make(0, (int)_eGs));
	}

	/// <summary>
	/// The local cache changes only when OnUpdateClientData gets the server's confirmation, which
	/// is applied with force.
	/// </summary>
	public void SendUpdateClientData(eGameSetting _eGS, string _value)
	{
		if(_eGS < 0 || eGameSetting.eGS_Cnt <= _eGS )
		{
			Debug.Log("GameSettingMgr -> SendUpdateClientData err");
			return;
		}

        Session.session.Send(make_C0229_UpdateClientData.Make(0, (int)_eGS, _value));
	}

	public void Send_GetPlayerBorderList()
	{
		Session.session.Send(make_C0b08_PlayerBorderIconList.Make());
	}


	// protocol handler
	private void OnChangePlayerIcon(CrystalNetClient.NetworkPacket _packet)
    {
		// A failed result is dropped quietly; a success must carry setting type 1, whose value
		// becomes changeIconNum.
		ixvetec.S_ChangePlayerIcon.data data = _packet.GetPacketData<ixvetec.S_ChangePlayerIcon.data>();

		if(data.ret != core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING)
		{
			return;
		}

		if(data.newSetting.type != 1)
		{
			Debug.Log("GameSettingMgr -> OnChangePlayerIcon sync data err");
			return;
		}
		changeIconNum = data.newSetting.value;
	}

	/// <summary>
	/// On failure an existing name shows the NAME_EXISTS text and any other result the text keyed
	/// by the result's enum name; on success setting type 2 must come back, and its value becomes
	/// changeNameNum.
	/// </summary>
	private void OnChangePlayerName(CrystalNetClient.NetworkPacket _packet)
    {
		ixvetec.S_RenamePlayer.data data = _packet.GetPacketData<ixvetec.S_RenamePlayer.data>();

		if(data.ret != core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING)
		{
			if(data.ret == core.ProtoEnum.SettingResult.ERR_NAME_EXIST)
			{
				GameMessage.ShowSystemNotice(GameMessage.GetLang("NAME_EXISTS"), MessageWindowType.FlyUp);
			}
			else
			{
				GameMessage.ShowSystemNotice(GameMessage.GetLang(data.ret.ToString()), MessageWindowType.FlyUp);
			}
			return;
		}

		if(data.newSetting.type != 2)
		{
			Debug.Log("GameSettingMgr -> OnChangePlayerName sync data err");
			return;
		}
		
		if(data.ret == core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING)
		{
			changeNameNum = data.newSetting.value;
		}
		else
		{
			GameMessage.ShowSystemNotice(GameMessage.GetLang(data.ret.ToString()), MessageWindowType.FlyUp);
		}
	}

	/// <summary>
	/// On success the setting type picks the grid kind: 3 cards, 4 equipment, 5 gems; e.g. type 4
	/// with extend 120 and value 2 sets ItemMgr.limitEquipNum to 120 and hasBuyEquipLimitNum to 2.
	/// Other results show their enum name.
	/// </summary>
	private void OnBuyGridLimit(CrystalNetClient.NetworkPacket _packet)
    {
		ixvetec.S_BuyGridLimit.data data = _packet.GetPacketData<ixvetec.S_BuyGridLimit.data>();
        switch (data.ret)
        {
            case core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING:
                if(data.newSetting.type == 3)
                {
					PluginSingleton<CardListMgr>.Instance.limitCardNum = data.newSetting.extend;
					hasBuyCardLimitNum = data.newSetting.value;
                }
				if(data.newSetting.type == 4)
                {
					PluginSingleton<ItemMgr>.Instance.limitEquipNum = data.newSetting.extend;
					hasBuyEquipLimitNum = data.newSetting.value;
                }
				if(data.newSetting.type == 5)
                {
					PluginSingleton<ItemMgr>.Instance.limitGemNum = data.newSetting.extend;
					hasBuyGemLimitNum = data.newSetting.value;
                }
                break;

            default:
                GameMessage.ShowMessage(data.ret.ToString());
                break;
        }
	}

	private void PlayerBorderIconList(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_PlayerBorderIconList.data data = _msg.GetPacketData<ixvetec.S_PlayerBorderIconList.data>();
		borderList.Clear();
		borderList.AddRange(data.borderIdList);
	}

	private void AddPlayerBorderIcon(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_AddPlayerBorderIcon.data data = _msg.GetPacketData<ixvetec.S_AddPlayerBorderIcon.data>();
		if(!borderList.Contains(data.borderId))
		{
			borderList.Add(data.borderId);
		}
	}

	/// <summary>
	/// Uses the same type mapping as the single replies: 1 icon count, 2 name count, 3 to 5 grid
	/// limits. Unknown types are ignored, and a later entry of a type overwrites an earlier one.
	/// </summary>
	private void OnSettingList(CrystalNetClient.NetworkPacket _packet)
	{
		ixvetec.S_SettingList.data data = _packet.GetPacketData<ixvetec.S_SettingList.data>();
		for(int i = 0; i < data.lst.Count; i++)
        {
            if(data.lst[i].type == 1)
            {
				changeIconNum = data.lst[i].value;
            }

			if(data.lst[i].type == 2)
            {
				changeNameNum = data.lst[i].value;
            }

            if(data.lst[i].type == 3)
            {
				PluginSingleton<CardListMgr>.Instance.limitCardNum = data.lst[i].extend;
				hasBuyCardLimitNum = data.lst[i].value;
            }

            if (data.lst[i].type == 4)
            {
				PluginSingleton<ItemMgr>.Instance.limitEquipNum = data.lst[i].extend;
				hasBuyEquipLimitNum = data.lst[i].value;
            }

            if (data.lst[i].type == 5)
            {
				PluginSingleton<ItemMgr>.Instance.limitGemNum = data.lst[i].extend;
				hasBuyGemLimitNum = data.lst[i].value;
            }
		}
	}

	/// <summary>
	/// A non-empty value is applied without force. An empty one means the server has nothing yet,
	/// so a default is written back: the current quality level, story data "0", or the current time
	/// as a file-time string; other indices send nothing.
	/// </summary>
	private void OnClientData(CrystalNetClient.NetworkPacket _packet)
    {
		ixvetec.S_ClientData.data data = _packet.GetPacketData<ixvetec.S_ClientData.data>();
		if(string.IsNullOrEmpty(data.value) == false)
		{
			UpdateSettingEvent((eGameSetting)(data.idx), data.value, false);		
		}
		else
		{
			if( data.idx == (int)eGameSetting.eGS_quality)
			{
				SendUpdateClientData(eGameSetting.eGS_quality, string.Format("{0}",(int)(PluginSingleton<QualitySetting>.Instance.GetQualityLevel())));
			}
			else if( data.idx == (int)eGameSetting.eGS_storyData)
			{
				SendUpdateClientData(eGameSetting.eGS_storyData,"0");	
			}
			else if( data.idx == (int)eGameSetting.eGS_enterTime)
			{
				SendUpdateClientData(eGameSetting.eGS_enterTime,DateTime.Now.ToFileTime().ToString());
			}
		}
	}

	private void OnUpdateClientData(CrystalNetClient.NetworkPacket _packet)
    {
		ixvetec.S_UpdateClientData.data data = _packet.GetPacketData<ixvetec.S_UpdateClientData.data>();
		if(data.success == false)
		{
			return;
		}

		UpdateSettingEvent((eGameSetting)(data.idx), data.value, true);	
	}

	private void OnPlayerIconList(CrystalNetClient.NetworkPacket _packet)
    {
		ixvetec.S_PlayerIconList.data data = _packet.GetPacketData<ixvetec.S_PlayerIconList.data>();
		// The packet's list becomes the collection itself, and OnAddPlayerIcon appends to that
		// same list object.
		iconList = data.pilst;
	}

	private void OnAddPlayerIcon(CrystalNetClient.NetworkPacket _packet)
    {
		ixvetec.S_AddPlayerIcon.data data = _packet.GetPacketData<ixvetec.S_AddPlayerIcon.data>();
		iconList.Add(data.picon);
	}

	/// <summary>
	/// _force is true for confirmed writes and false for server reads; only eGS_enterTime behaves
	/// differently on it.
	/// </summary>
	private void UpdateSettingEvent(eGameSetting _eGS, string _value, bool _force)
    {
		if(_eGS < 0 || eGameSetting.eGS_Cnt <= _eGS )
		{
			Debug.Log("GameSettingMgr -> UpdateSettingEvent err");
			return;
		}

		// Cached before the switch because the quality branch reads its range check back from this
		// dictionary.
		clientSettingDict[_eGS] = _value;
        switch (_eGS)
        {
            case eGameSetting.eGS_storyData:
                // Story data must parse as an int or int.Parse throws before the message goes out.
                WinMsg.SendMsg(WinMsgType.SetStoryData, new object[] { int.Parse(_value) });
                break;
            case eGameSetting.eGS_quality:
				if(qualityLevelEvent != null)
				{
					// Out-of-range values stay cached but raise no event; e.g. "7" is stored and
					// no listener runs.
					if(int.Parse(clientSettingDict[eGameSetting.eGS_quality]) < 0 
					|| int.Parse(clientSettingDict[eGameSetting.eGS_quality]) > 5 )
					{
						break;
					}					
					// 更新画质档位提示
					qualityLevelEvent((GameQualityLevel)int.Parse(_value));					
				}
                break;
			case eGameSetting.eGS_enterTime:
				// A confirmed write records the value as this client's own. A read that differs
				// from it is logged, and when VersionMgr enables the timestamp check a one-second
				// timer calls Session.ShowTooltip1 with the NOUSER text and
				// ReConnectTimer.EndRetry.
				if(_force)
				{
					// 强制完整连接，刷新数据
					enterTimestamp = _value;
				}
				else
				{
					if(!enterTimestamp.Equals(_value))
					{
                        Debug.LogError("验证信息过期");
                        if (PluginSingleton<VersionMgr>.Instance.useTimestampCheck)
                        {
                            Debug.LogError("弹窗");
                            TimerCallBack.StartTimer("TimestampCheck", 1f, new EventDelegate.Callback[] { () => {
                                Session.ShowTooltip1(GameMessage.GetLang("NOUSER"), PluginSingleton<ReConnectTimer>.Instance.EndRetry, null, false);
                            }
                                });
                        }
						
					}
				}
				break;
            case eGameSetting.eGS_saveInvitedMine:
                // The raw string goes to windows listening for OnGetPlayerInfo.
                WinMsg.SendMsg(WinMsgType.OnGetPlayerInfo, new object[] { _value });
                break;
        }
	}

}
