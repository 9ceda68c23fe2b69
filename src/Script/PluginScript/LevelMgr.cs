/*
 * Keeps the client's view of level progress, three-star scene rewards and hell-level comments, and
 * sends the matching requests to the server. Init registers the network handlers and builds
 * sceneList sorted by SceneID. The star-reward list reply then builds sceneProgress in that same
 * order, so the index-based queries expect Init and that reply to have run first. Progress replies
 * fill levelProgress. Unlock checks treat a level as cleared only when it has an entry there.
 * Comment replies fill hellLevelComments per level, and like or unlike replies adjust those cached
 * entries in place.
 */
using System;
using System.Collections.Generic;
using core;
using ixvetec;
using UnityEngine;

public class LevelMgr : PluginSingleton<LevelMgr>
{
    /// <summary>
    /// Scene definitions sorted by ascending SceneID in Init; a scene index used by IsOpenScene is
    /// a position in this list.
    /// </summary>
    public List<RefScene> sceneList;

    // 玩家等级关卡通关状况
    public Dictionary<int, LevelProgressInfo> levelProgress = new Dictionary<int, LevelProgressInfo>();

    // 三星奖励进度
    private List<SceneRewardInfo> sceneProgress = new List<SceneRewardInfo>();

    // 关卡评论  
    private Dictionary<int, List<LevelCommentInfo>> hellLevelComments = new Dictionary<int, List<LevelCommentInfo>>();

    /// <summary>
    /// Sums sweepAttempts over every progress entry, so it is 0 when no progress has arrived.
    /// </summary>
    public int SweepAmount
    {
        get
        {
			int _count = 0;
			foreach (LevelProgressInfo _info in levelProgress.Values)
			{
				_count += _info.sweepAttempts;
			}

            return _count;
        }
    }

    /// <summary>
    /// Daily free sweeps from the VIP level plus sweeps the player bought.
    /// </summary>
    public int FreeSweepAmount
    {
        get
        {
            return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel.DailyFreeLevelSweep +
                PluginSingleton<PlayerInforMgr>.Instance.playerInfo.buySweepAttempts;
        }
    }

    /// <summary>
    /// A DailyFreeLevelSweep of -1 marks unlimited sweeping for the VIP level.
    /// </summary>
    public bool UnlimitedSweep
    {
        get
        {
            return PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel.DailyFreeLevelSweep == -1;
        }
    }

    #region Delegate
    /// <summary>
    /// Clear must unregister every pair registered here. sceneList is built here, so
    /// OnGetStarRewardList needs this to have run first.
    /// </summary>
    public void Init()
    {
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.Level, 
			(int)ProtoIndex.S_LEVELPROGRESSLIST, 
			OnGetLevelProgressList);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.Level, 
			(int)ProtoIndex.S_LEVELPROGRESS_UPDATE, 
			OnLevelProgressUpdate);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.Level, 
			(int)ProtoIndex.S_TRIPLESTARAWARD, 
			OnGetStarRewardResult);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.Level, 
			(int)ProtoIndex.S_CLEAN_SWEEPING, 
			OnCleanSweeping);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.Level, 
			(int)ProtoIndex.S_TRIPLE_STAR_AWARD_LIST, 
			OnGetStarRewardList);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.Level, 
			(int)ProtoIndex.S_TRIPLESTARAWARD_UPDATE, 
			OnGetStarRewardInfo);

		// 关卡评论
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.LevelNote, 
			(int)ProtoIndex.S_QUERY_LEVELNOTE_LIST, 
			S1721_QueryLevelNoteList);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.LevelNote, 
			(int)ProtoIndex.S_WRITE_LEVELNOTE, 
			S1722_WriteLevelNote);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.LevelNote, 
			(int)ProtoIndex.S_AGREE_LEVELNOTE, 
			S1723_AgreeLevelNote);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.LevelNote, 
			(int)ProtoIndex.S_DISAGREE_LEVELNOTE, 
			S1724_DisAgreeLevelNote);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)ActorOpType.Level, 
			(int)ProtoIndex.S_BUY_SWEEPTIMES, 
			OnBuySweepTimes);

        sceneList = new List<RefScene>(RefScene.scene.Values);
        sceneList.Sort(SortScene);
    }

    /// <summary>
    /// Removes the same handler delegates that Init added, pair for pair.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.Level, (int)ProtoIndex.S_LEVELPROGRESSLIST, OnGetLevelProgressList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.Level, (int)ProtoIndex.S_LEVELPROGRESS_UPDATE, OnLevelProgressUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.Level, (int)ProtoIndex.S_TRIPLESTARAWARD, OnGetStarRewardResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.Level, (int)ProtoIndex.S_CLEAN_SWEEPING, OnCleanSweeping);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.Level, (int)ProtoIndex.S_TRIPLE_STAR_AWARD_LIST, OnGetStarRewardList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.Level, (int)ProtoIndex.S_TRIPLESTARAWARD_UPDATE, OnGetStarRewardInfo);

        // 关卡评论
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.LevelNote, (int)ProtoIndex.S_QUERY_LEVELNOTE_LIST, S1721_QueryLevelNoteList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.LevelNote, (int)ProtoIndex.S_WRITE_LEVELNOTE, S1722_WriteLevelNote);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.LevelNote, (int)ProtoIndex.S_AGREE_LEVELNOTE, S1723_AgreeLevelNote);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.LevelNote, (int)ProtoIndex.S_DISAGREE_LEVELNOTE, S1724_DisAgreeLevelNote);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)ActorOpType.Level, (int)ProtoIndex.S_BUY_SWEEPTIMES, OnBuySweepTimes);
    }
 
    int SortScene( RefScene s1, RefScene s2)
    {
        return s1.SceneID.CompareTo(s2.SceneID);
    }

    /// <summary>
    /// Upserts by refId. An existing LevelProgressInfo is updated in place rather than replaced, so
    /// references to it see the new data.
    /// </summary>
    void RefreshLevelProgress(core.LevelInfo.data _levelProgress)
    {
        LevelProgressInfo _info = null;
        if (!levelProgress.TryGetValue(_levelProgress.refId, out _info))
        {
            _info = new LevelProgressInfo();
            levelProgress.Add(_levelProgress.refId, _info);
        }

        _info.SetData(_levelProgress);
    }

    /// <summary>
    /// Returns null for a level with no progress entry, which IsOpenLevelByProgress reads as not
    /// yet cleared.
    /// </summary>
    public LevelProgressInfo GetLevelProgress(int _refId)
    {
        LevelProgressInfo _info = null;
        levelProgress.TryGetValue(_refId, out _info);
        return _info;
    }

    /// <summary>
    /// Scans every scene reward entry and updates each whose SceneID equals the record's refId. A
    /// record for an unknown scene changes nothing.
    /// </summary>
    void RefreshSceneProgress(core.TripleStarAwardInfo.data _sceneReward)
    {
        for (int i = 0, icnt = sceneProgress.Count; i < icnt; ++i)
        {
            if (sceneProgress[i].scene.SceneID == _sceneReward.refId)
            {
                sceneProgress[i].RefreshReward(_sceneReward);
            }
        }
    }
    /// <summary>
    /// The index follows sceneList order, because OnGetStarRewardList builds sceneProgress from it.
    /// </summary>
    public SceneRewardInfo GetSceneProgress(int _index)
    {
        return sceneProgress[_index];
    }

    /// <summary>
    /// 目标关卡是否开放
    /// </summary>
    /// <param name="_level">目标关卡</param>
    /// <param name="_pop">whether display tips if level is not open.</param>
    public bool IsOpenLevel(RefLevel _level, bool _pop = false)
    {
        // 检查vip等级和体力是否满足要求
        if (!IsOpenLevelByLevel(_level, _pop))
            return false;
        // 检查前置关卡是否已经通关
        if (!IsOpenLevelByProgress(_level, _pop))
            return false;
       
        return true;
    }
    /// <summary>
    /// 检查vip等级和体力是否满足要求
    /// </summary>
    /// <param name="_level">关卡信息</param>
    /// <param name="_pop">whether display tips if level is not open.</param>
    public bool IsOpenLevelByLevel(RefLevel _level, bool _pop = false)
    {
        // Defers to PlayerInforMgr.ChcekConsumeLevel with the level's OpenLevel, passing _pop
        // through for the tip.
        if (!PluginSingleton<PlayerInforMgr>.Instance.ChcekConsumeLevel(_level.OpenLevel, _pop))
            return false;

        return true;
    }
    /// <summary>
    /// 检查前置关卡是否已经通关
    /// </summary>
    /// <param name="_level">关卡信息</param>
    /// <param name="_pop">whether display tips if level is not open.</param>
    public bool IsOpenLevelByProgress(RefLevel _level, bool _pop = false)
    {
        // A level with an empty PreLevelID list opens. A prerequisite id of 0 is skipped as no
        // requirement.
        for (int i = 0; i != _level.PreLevelID.Count; ++i)
        {
            // A prerequisite counts as cleared only when levelProgress holds an entry for it.
            if (_level.PreLevelID[i] != 0 && !levelProgress.ContainsKey(_level.PreLevelID[i]))
            {
				if (_pop)
					GameMessage.ShowMessage("WaringOpenLevel");
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Elite is tested before Hell, so a level listed in both reports Elite. A level whose scene
    /// isn't found reports Normal.
    /// </summary>
    public AdventureType GetLevelType(RefLevel _level)
    {
        RefScene _scene = RefScene.GetScene(_level.SceneID);
        if (_scene == null)
            return AdventureType.Normal;

        if (_scene.DifficultLevelList.Contains(_level.LevelID))
            return AdventureType.Elite;

        if (_scene.HellLevelList.Contains(_level.LevelID))
            return AdventureType.Hell;

        
        return AdventureType.Normal;
    }

    /// <summary>
    /// 查询场景是否已经开放
    /// </summary>
    /// <param name="_index">场景ID</param>
    /// <param name="_type">关卡类型</param>
    /// <returns>true:开放, false:未开放</returns>
    public bool IsOpenScene(int _index, AdventureType _type, bool _pop = false)
    {
        // _index is a position in sceneList. The chosen level list must be non-empty, because only
        // its first level decides whether the scene is open.
        bool _isOpen = true;
        int _firstLevelID = 0;
        switch (_type)
        {
            case AdventureType.Normal:
                _firstLevelID = sceneList[_index].NormalLevelList[0];
                break;
            case AdventureType.Elite:
                _firstLevelID = sceneList[_index].DifficultLevelList[0];
                break;
            case AdventureType.Hell:
                // A HellCondition of 0 means the scene has no hell levels, so it is closed without
                // a level check.
                if(sceneList[_index].HellCondition == 0)
                {
                    return false;
                }
                _firstLevelID = sceneList[_index].HellLevelList[0];
                break;
        }

        if (!IsOpenLevel(RefLevel.GetRefLevel(_firstLevelID), _pop))
        {
            _isOpen = false;
        }

        return _isOpen;
    }

    /// <summary>
    /// 获得场景进度
    /// </summary>
    /// <param name="_type">关卡类型</param>
    /// <returns>场景索引</returns>
    public int SceneProgress(AdventureType _type)
    {
        // Returns the index of the last scene in the leading run of open scenes. For example, if
        // scenes 0 and 1 are open and 2 is closed, the result is 1. It returns 0 both when only
        // scene 0 is open and when none is, and also while sceneProgress is still empty.
        int _index = 0;
        for (int i = 0; i < sceneProgress.Count; i++)
        {
            // The loop runs over sceneProgress but IsOpenScene indexes sceneList; the two have the
            // same count once OnGetStarRewardList has run.
            if (!IsOpenScene(i, _type))
            {
                break;
            }
            _index = i;
        }

        return _index;
    }
    /// <summary>
    /// 获得下一关卡ID
    /// </summary>
    /// <param name="srcId">当前关卡ID</param>
    /// <param name="_type">关卡类型</param>
    public int GetNextLevelId(int srcId, LevelType _type)
    {
        // Joins the level lists of all scenes in scene order and returns the level after srcId.
        // For example, with [101,102] and [201], the next after 102 is 201. It returns 0 when
        // srcId is the last level, isn't found, or the type is neither NORMAL nor BOSS.
        int _next = 0;
        List<int> _levelList = new List<int>();

        switch(_type) 
        {
            case LevelType.NORMAL:
                for (int i = 0; i < sceneProgress.Count; ++i)
                {
                    _levelList.AddRange(sceneProgress[i].scene.NormalLevelList);
                }
                break;
            case LevelType.BOSS:
                for (int i = 0; i < sceneProgress.Count; ++i)
                {
                    _levelList.AddRange(sceneProgress[i].scene.DifficultLevelList);
                }
                break;
        }
        // The bound stops one short of the end because the last level has no successor.
        for (int i = 0; i < _levelList.Count - 1; ++i)
        {
            if (RefLevel.GetRefLevel(_levelList[i]).LevelID == srcId)
            {
                return RefLevel.GetRefLevel(_levelList[i + 1]).LevelID;
            }
        }

        return _next;
    }

    /// <summary>
    /// 当前可见的最后一个关卡
    /// </summary>
    /// <param name="_type">关卡类型</param>
    /// <returns>关卡ID</returns>
    public int GetCurrentOpenLevel(AdventureType _type)
    {
        // Returns the id of the last level in the leading run of open levels across all scenes in
        // order. It returns 0 if the very first level is closed.
        int _id = 0;
        List<int> _levelList = new List<int>();

        switch (_type)
        {
            case AdventureType.Normal:
                for (int i = 0; i < sceneProgress.Count; ++i)
                {
                    _levelList.AddRange(sceneProgress[i].scene.NormalLevelList);
                }
                break;
            case AdventureType.Elite:
                for (int i = 0; i < sceneProgress.Count; ++i)
                {
                    _levelList.AddRange(sceneProgress[i].scene.DifficultLevelList);
                }
                break;
            case AdventureType.Hell:
                for (int i = 0; i < sceneProgress.Count; ++i)
                {
                    // Scenes without hell levels (HellCondition 0) add nothing, so they are left
                    // out of the joined list.
                    if(sceneProgress[i].scene.HellCondition == 0)
                        continue;
                    _levelList.AddRange(sceneProgress[i].scene.HellLevelList);
                }
                break;
        }

        for (int i = 0; i < _levelList.Count; ++i)
        {
            // Stops at the first closed level, so an open level after a closed one is never
            // reported.
            if (!IsOpenLevel(RefLevel.GetRefLevel(_levelList[i])))
            {
                return _id;
            }
            _id = _levelList[i];
        }

        return _id;
    }

    /// <summary>
    /// 是否可以进入精英据点
    /// </summary>
    public bool IsEliteLevelAvailable()
    {
		// Elite access is decided by the first elite level of the first scene. Missing data is
		// logged and reported as unavailable.
		if (sceneProgress.Count > 0 && sceneProgress[0].scene.DifficultLevelList.Count > 0)
            return IsOpenLevel(RefLevel.GetRefLevel(sceneProgress[0].scene.DifficultLevelList[0]));
        else
        {
            Debug.LogError("Invalid Scene data");
            return false;
        }
    }
	/// <summary>
	/// 是否可以进入炼狱宝库
	/// </summary>
	public bool IsHellLevelAvailable()
	{
		// The check goes through the level whose id is the first scene's HellCondition value, and
		// needs the first scene to list hell levels.
		if (sceneProgress.Count > 0 && sceneProgress[0].scene.HellLevelList.Count > 0)
			return IsOpenLevel(RefLevel.GetRefLevel(sceneProgress[0].scene.HellCondition));
		else
		{
			Debug.LogError("Invalid Scene data");
			return false;
		}
	}


	/// <summary>
	/// 获取某关卡的评论列表
	/// </summary>
	/// <param name="levelRefId">关卡Id</param>
    public List<LevelCommentInfo> GetCommentNotes(int levelRefId)
    {
        // A level with no cached comments gets a new empty list that isn't stored, so items added
        // to it are not kept.
        List<LevelCommentInfo> _infoList = null;
        hellLevelComments.TryGetValue(levelRefId, out _infoList);
        if (_infoList == null)
        {
            _infoList = new List<LevelCommentInfo>();
        }
        return _infoList;
    }


    // -------------------------Net Message Process--------------------------
    /// <summary>
    /// 获取所有关卡的开关信息
    /// </summary>
    protected void OnGetLevelProgressList(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_LevelProgressList.data _progressListData = _packet.GetPacketData<ixvetec.S_LevelProgressList.data>();
        // The full list replaces all progress, so levels missing from the reply lose their
        // entries.
        levelProgress.Clear();
        for (int i = 0, icnt = _progressListData.infos.Count; i != icnt; ++i)
        {
            RefreshLevelProgress(_progressListData.infos[i]);
        }

        // Each scene's state is refreshed after the dictionary is rebuilt, and the UI is then told
        // to update.
        for (int j = 0; j< sceneProgress.Count; j++)
        {
            sceneProgress[j].RereshState();
        }

        WinMsg.SendMsg(WinMsgType.UpdateLevelInfo, 0);
    }

    /// <summary>
    /// 单个关卡开启通知
    /// </summary>
    protected void OnLevelProgressUpdate(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_LevelProgressUpdate.data _updateData = _packet.GetPacketData<ixvetec.S_LevelProgressUpdate.data>();

        // Unlike the full list, this upserts a single entry and leaves every other level
        // untouched.
        RefreshLevelProgress(_updateData.info);

        for (int k = 0; k < sceneProgress.Count; k++)
        {
            sceneProgress[k].RereshState();
        }

        WinMsg.SendMsg(WinMsgType.UpdateLevelInfo, 0);
    }

    public void OnCleanSweeping(CrystalNetClient.NetworkPacket _packet)
	{
    }

    public void OnGetStarRewardResult(CrystalNetClient.NetworkPacket _packet)
    {

    }

    public void OnGetStarRewardList(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_TripleStarAwardList.data _starListData = _packet.GetPacketData<ixvetec.S_TripleStarAwardList.data>();
        // Rebuilds one SceneRewardInfo per sceneList scene in SceneID order, then applies the
        // server's records on top. Scenes the server omits keep their freshly built state.
        sceneProgress.Clear();
        for (int i = 0, icnt = sceneList.Count; i < icnt; ++i)
        {
            SceneRewardInfo _info = new SceneRewardInfo(sceneList[i]);
            _info.RereshState();
            sceneProgress.Add(_info);
        }

        for (int i = 0; i != _starListData.info.Count; ++i)
        {
            RefreshSceneProgress(_starListData.info[i]);
        }
    }

    public void OnGetStarRewardInfo(CrystalNetClient.NetworkPacket _packet)
    {
        ixvetec.S_TripleStarAwardUpdate.data _starData = _packet.GetPacketData<ixvetec.S_TripleStarAwardUpdate.data>();
        // Applies one scene's reward record through the same SceneID match as the full list.
        RefreshSceneProgress(_starData.info);
    }

    private void OnBuySweepTimes(CrystalNetClient.NetworkPacket _msg)
    {
    }

    #endregion
    // ------------------------For HellLevel-------------------------
	/// <summary>
	/// 请求关卡评论
	/// </summary>
	private void S1721_QueryLevelNoteList(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_QueryLevelNoteList.data _data = _msg.GetPacketData<ixvetec.S_QueryLevelNoteList.data>();
		// Replaces the level's cached comments outright, so an empty reply clears them.
		hellLevelComments[_data.levelId] = new List<LevelCommentInfo>();
		for(int i = 0; i < _data.vNoteList.Count; ++i)
		{
			LevelCommentInfo _commentInfo = new LevelCommentInfo();
			_commentInfo.SetData(_data.levelId, _data.vNoteList[i]);
			hellLevelComments[_data.levelId].Add(_commentInfo);
		}
	}

	/// <summary>
	/// 评论
	/// </summary>
	private void S1722_WriteLevelNote(CrystalNetClient.NetworkPacket _msg)
	{
		ixvetec.S_WriteLevelNote.data _data = _msg.GetPacketData<ixvetec.S_WriteLevelNote.data>();
		switch(_data.result)
		{
		// On success the comment list is queried again, so the new comment shows once the S1721
		// reply replaces the cache.
		case core.ProtoEnum.WriteLevelNoteResult.WriteLevelNoteResult_OK:
			// 成功后 刷新
			PluginSingleton<LevelMgr>.Instance.Send_C1721_QueryLevelNoteList(_data.levelId);
			break;
		default:
			// Any other result is shown using the enum value's name as the message key.
			GameMessage.ShowMessage(_data.result.ToString());
			break;
		}
	}

    /// <summary>
    /// 点赞
    /// </summary>
    private void S1723_AgreeLevelNote(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_AgreeLevelNote.data _data = _msg.GetPacketData<ixvetec.S_AgreeLevelNote.data>();
        switch (_data.result)
        {
            // Adds one like to the first cached note with the matching noteId, and stores a local
            // flag keyed by level and note. If that note isn't cached, neither the count nor the
            // flag changes.
            case core.ProtoEnum.AgreeLevelNoteResult.AgreeLevelNoteResult_OK:
                List<LevelCommentInfo> list = GetCommentNotes(_data.levelId);
                for (int i = 0; i < list.Count; i++)
                {
                    LevelCommentInfo info = list[i];
                    if (info.comment.noteId == _data.noteId)
                    {
                        info.comment.agreeNum += 1;
                        LocalSave.SetBool("MyHellLevelPriaise_" + _data.levelId + "_" + _data.noteId, true);
                        break;
                    }
                }
                break;
            default:
                GameMessage.ShowMessage(_data.result.ToString());
                break;
        }
    }
    /// <summary>
    /// 取消点赞请求
    /// </summary>
    private void S1724_DisAgreeLevelNote(CrystalNetClient.NetworkPacket _msg)
    {
        ixvetec.S_DisAgreeLevelNote.data _data = _msg.GetPacketData<ixvetec.S_DisAgreeLevelNote.data>();
        switch (_data.result)
        {
            // Mirrors the like handler: it removes one like from the matching cached note and
            // clears the same local flag key.
            case core.ProtoEnum.AgreeLevelNoteResult.AgreeLevelNoteResult_OK:
               
                List<LevelCommentInfo> list = GetCommentNotes(_data.levelId);
                for (int i = 0; i < list.Count; i++)
                {
                    LevelCommentInfo info = list[i];
                    if (info.comment.noteId == _data.noteId)
                    {
                        info.comment.agreeNum -= 1;
                        LocalSave.SetBool("MyHellLevelPriaise_" + _data.levelId + "_" + _data.noteId, false);
                        break;
                    }
                }
                break;
            default:
                GameMessage.ShowMessage(_data.result.ToString());
                break;
        }
    }
    /// <summary>
    /// 刷新所有通关状况
    /// </summary>
	public void Send_LevelProgressList()
    {
		// The reply arrives in OnGetLevelProgressList, which replaces all progress.
		Session.session.Send( make_C0501_LevelProgressList.Make());
	}

    /// <summary>
    /// 重置挑战次数
    /// </summary>
    /// <param name="_levelID">关卡ID</param>
    public void ResetLevelChallengeCount(int _levelID)
    {
        Session.session.Send(make_C0520_ResetLevelChallengeCount.Make(_levelID));
    }

    /// <summary>
    /// 请求扫荡
    /// </summary>
    /// <param name="_level">关卡ID</param>
    /// <param name="_count">扫荡次数</param>
    public void Send_CleanSweeping(int _level, int _count = 1)
    {
        // _count defaults to one sweep per request.
        Session.session.Send(make_C0512_CleanSweeping.Make(_level, _count));
    }

    // 领取星级奖励
    public void Send_ReceiveStarReward(int _sceneID, int _star)
    {
        Session.session.Send(make_C0511_ReceiveTripleStarAward.Make(_sceneID, 0, _star));
    }

    public void Send_ReceiveStarRewardList()
    {
        Session.session.Send(make_C0513_TripleStarAwardList.Make());
    }

    public void Send_BuySweepTimes(int _times)
    {
        Session.session.Send(make_C0515_BuySweepTimes.Make(_times));
    }

    #region 关卡评论 Hell Comment List
    //--------------------------关卡评论--------------------------
    /// <summary>
    /// 请求关卡信息
    /// </summary>
    public void Send_C1721_QueryLevelNoteList(int levelId)
    {
        // The reply is handled by S1721_QueryLevelNoteList, which replaces this level's cached
        // comments.
        Session.session.Send(make_C1721_QueryLevelNoteList.Make(levelId));
    }
    /// <summary>
    /// 发表评论
    /// </summary>
    /// <param name="levelId">关卡Id</param>
    /// <param name="content">评论内容</param>
    public void Send_C1722_WriteLevelNote(int levelId,string content)
    {
        // On success the write reply triggers a fresh query of this level's comments.
        Session.session.Send(make_C1722_WriteLevelNote.Make(levelId,content));
    }
    /// <summary>
    /// 对关卡评论请求点赞
    /// </summary>
    public void Send_C1723_AgreeLevelNote(int levelID, int noteId)
    {
        // On success the reply increments the cached like count and sets the local like flag.
        Session.session.Send(make_C1723_AgreeLevelNote.Make(levelID, noteId));
    }
    /// <summary>
    /// 对关卡评论取消点赞
    /// </summary>
    public void Send_C1724_DisAgreeLevelNote(int levelID, int noteId)
    {
        // On success the reply decrements the cached like count and clears the local like flag.
        Session.session.Send(make_C1724_DisAgreeLevelNote.Make(levelID, noteId));
    }
    //---------------------------关卡评论结束-------------------------
    #endregion
}

//---------------------hell level comment info-------------------------
#region LevelCommentInfo
public class LevelCommentInfo
{
	/// <summary>
	/// Wraps one comment from the server, with the level it belongs to and an ordering key.
	/// </summary>
	public int levelId;
	public core.CommentNote.data comment;
    public int sortId; //排序需要,评论发表时间ID

    public void SetData(int _levelId,core.CommentNote.data _comment)
	{
		levelId = _levelId;
		comment = _comment;
        // The noteId doubles as the ordering key, so a higher id sorts as newer.
        sortId = _comment.noteId;
	}
    //按点赞数与发表时间排序
    public static int SortByAgreeNum(LevelCommentInfo x, LevelCommentInfo y)
    {
        // The arguments are swapped to sort in descending order: most likes first, then the higher
        // sortId on ties. For example, (9 likes, id 1), (5, 7), (5, 3) sort in that order.
        int _com = y.comment.agreeNum.CompareTo(x.comment.agreeNum);
        if (_com == 0)
        {
            _com = y.sortId.CompareTo(x.sortId);
        }
        return _com;
    }
    //按发表时间排序
    public static int Sort(LevelCommentInfo x, LevelCommentInfo y)
    {
        // Descending sortId, so the highest noteId comes first.
        return y.sortId.CompareTo(x.sortId);
    }
}
#endregion
