/*
 * Keeps the client's copy of the server's daily counters and of the recovery timers for several
 * special currencies. Init registers four packet handlers and Clear removes the same four. Full
 * and single counter updates both pass through RefreshDailyValue, which stores the value in a
 * table, broadcasts changes and copies two purchase counts into the matching
 * SpecialMoneyRefreshInfo. Query replies fill the five SpecialMoneyRefreshInfo fields by currency
 * type, and those objects turn the server's remaining seconds into absolute times and build the
 * tooltip text.
 */
using ixvetec;
using core;
using CrystalNetClient;
using UnityEngine;
using System;
using System.Collections.Generic;
using MoneyRefreshType = core.ProtoEnum.MoneyRefreshType;

/// <summary>
/// 每日刷新值管理，如体力购买次数
/// </summary>
public class DailyRefreshValueMgr : PluginSingleton<DailyRefreshValueMgr> {

    /// <summary>
    /// Cached config value; 0 means it has not been read yet.
    /// </summary>
    private int max_Skill_Point;


    public int Max_Skill_Point 
    {
        get
        {
            // Because a stored 0 counts as unread, a configured value of 0 is looked up again on
            // every read.
            if (max_Skill_Point == 0)
            {
                max_Skill_Point = RefFactor.GetRefFactor("MaxSkillPointValue").Value;
            }

            return max_Skill_Point;
        }
    }

   
    /// <summary>
    /// Each of these five objects is filled by OnQuerySpecialMoneyRefreshInfo for one
    /// MoneyRefreshType. The power and TD ones also get buyTimes from RefreshDailyValue, so their
    /// counts stay current between query replies.
    /// </summary>
    public SpecialMoneyRefreshInfo powerRecoverRefreshInfo = new SpecialMoneyRefreshInfo();

    public SpecialMoneyRefreshInfo tokenRecoverRefreshInfo = new SpecialMoneyRefreshInfo();

    public SpecialMoneyRefreshInfo skillPointRecoverRefreshInfo = new SpecialMoneyRefreshInfo();

    public SpecialMoneyRefreshInfo tdActivityRefreshInfo = new SpecialMoneyRefreshInfo();

    public SpecialMoneyRefreshInfo mineDiggerRefreshInfo = new SpecialMoneyRefreshInfo();

   

    /// <summary>
    /// Holds only the types the server has sent so far; GetDailyRefreshValue reads any other type
    /// as 0.
    /// </summary>
    Dictionary<DailyRefresh_ValueType, int> dailyRefreshValueTable = new Dictionary<DailyRefresh_ValueType, int>();

    /// <summary>
    /// The same handler and id pairs must be passed to UnregisterHandler in Clear, or stale
    /// handlers stay registered.
    /// </summary>
    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 18, OnQuerySpecialMoneyRefreshInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 32, OnUpdateDailyEvolStone);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 1, S_AllRefreshDailyValue);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 2, S_RefreshDailyValue);
       
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 18, OnQuerySpecialMoneyRefreshInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 32, OnUpdateDailyEvolStone);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 1, S_AllRefreshDailyValue);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 2, S_RefreshDailyValue);
    }

    public int GetDailyRefreshValue(DailyRefresh_ValueType _valuleType)
    {
        int value = 0;
        // On a missing key TryGetValue sets value to 0, so an unknown type reads as 0 and is never
        // added to the table.
        dailyRefreshValueTable.TryGetValue(_valuleType, out value);
        return value;
    }

    /// <summary>
    /// Only tests the type against the four element kinds; it does not look at the stored counts.
    /// </summary>
    public bool CheckElementChallengeValue(DailyRefresh_ValueType _valuleType)
    {
        if (_valuleType == DailyRefresh_ValueType.ElementLevelCount_Earth || _valuleType == DailyRefresh_ValueType.ElementLevelCount_Water ||
            _valuleType == DailyRefresh_ValueType.ElementLevelCount_Fire || _valuleType == DailyRefresh_ValueType.ElementLevelCount_Wind)
        {
            return true;
        }
        return false;
    }


    void RefreshDailyValue(int _index, int _value, bool _idxFromZero = false)
    {
        // The full list from the server is zero-based and the enum is one-based, so with
        // _idxFromZero list slot 2 becomes type 3. Single updates already carry the enum value and
        // pass through unchanged.
        DailyRefresh_ValueType valueType = (DailyRefresh_ValueType)(_idxFromZero ? _index + 1 : _index);
        int RefreshDailyValueold = GetDailyRefreshValue(valueType);
        dailyRefreshValueTable[valueType] = _value;

        // The old value of an unseen type is 0, so a first value of 0 stores the entry but sends
        // no change message.
        if (RefreshDailyValueold!=_value)
        {
            WinMsg.SendMsg(WinMsgType.DailyRefreshValueChanged , valueType , _value);
        }
        // Only these two counters have a matching info object; every other type is kept just in
        // the table.
        switch (valueType)
        {
            case DailyRefresh_ValueType.Buy_Power_Times:
                {
                    powerRecoverRefreshInfo.buyTimes = _value;
                }
                break;

            case DailyRefresh_ValueType.Buy_TdActivity_Times:
                {
                    tdActivityRefreshInfo.buyTimes = _value;
                }
                break;
        }
    }

    void OnQuerySpecialMoneyRefreshInfo(NetworkPacket _msg)
    {
        ixvetec.S_QuerySpecialMoneyRefreshInfo.data recData = _msg.GetPacketData<ixvetec.S_QuerySpecialMoneyRefreshInfo.data>();
       
        // Entries whose type has no case are skipped, and a later entry of the same type
        // overwrites an earlier one.
        for (int i = 0; i != recData.list.Count; i++)
	    {
            core.SpecialMoneyRefreshInfo.data iData = recData.list[i];
            switch (iData.type)
            {
                case MoneyRefreshType.MoneyRefreshType_Activity:
                {
                    powerRecoverRefreshInfo.SetData(iData);
                    break;
                }
                case MoneyRefreshType.MoneyRefreshType_Tokens:
                {
                    tokenRecoverRefreshInfo.SetData(iData);
                    break;
                }
                case MoneyRefreshType.MoneyRefreshType_SkillPoint:
                {
                    skillPointRecoverRefreshInfo.SetData(iData);
                     break;
                }
                case MoneyRefreshType.MoneyRefreshType_TDActivity:
                {
                    tdActivityRefreshInfo.SetData(iData);
                    break;
                }
                case MoneyRefreshType.MoneyRefreshType_MineDigger:
                {
                    mineDiggerRefreshInfo.SetData(iData);
                    break;
                }
            }
	    }
    }
    /// 更新每日觉醒石时间的返回
    void OnUpdateDailyEvolStone(NetworkPacket _msg)
    {
    }

    void S_RefreshDailyValue(NetworkPacket _msg)
    {
        ixvetec.S_RefreshDailyValue.data recData = _msg.GetPacketData<ixvetec.S_RefreshDailyValue.data>();
        // _idxFromZero is left false here because the index is already the enum value.
        RefreshDailyValue(recData.index, recData.value);
    }

    void S_AllRefreshDailyValue(NetworkPacket _msg)
    {
        ixvetec.S_AllRefreshDailyValue.data recData = _msg.GetPacketData<ixvetec.S_AllRefreshDailyValue.data>();
        // Every slot is stored before the follow-up calls below run, so those managers see the
        // complete set of values.
        for (int i = 0; i < recData.values.Count; i++)
        {
            RefreshDailyValue(i, recData.values[i] , true);
        }

        //所有日常刷新值刷新，主城功能开启显示日常红点检查
        PluginSingleton<ActivityMgr>.Instance.Send_C0cb0_FateDrawInfo();
        PluginSingleton<TreasureKingMgr>.Instance.RefreshRedFlag();
    }
    // 请求特殊货币刷新信息
    public void Send_QuerySpecialMoneyRefreshInfo(MoneyRefreshType _refreshType)
    {
        // The reply is not handled here; it goes to whichever handler is registered for its
        // packet.
        Session.session.Send(make_C0412_QuerySpecialMoneyRefreshInfo.Make(_refreshType));
    }



    /// 请求觉醒石刷新
    public void SendQueryEvoleStone()
    {
        Session.session.Send(make_C0420_QueryDailyEvolveStoneInfo.Make());
    }

    public void Send_C0401_AllRefreshDailyValue()
    {
        Session.session.Send(make_C0401_AllRefreshDailyValue.Make());
    }

}


/// <summary>
/// 特殊货币(体力，技能点，斗魂)恢复管理
/// </summary>
public class SpecialMoneyRefreshInfo
{
    /// <summary>
    /// Replaced by SetData; decides which purchase line GetRecoverTips builds.
    /// </summary>
    public MoneyRefreshType type = new MoneyRefreshType();
    //已经购买的次数
    public int buyTimes = 0;
    //下次恢复体力时间的剩余时间
    public DateTime nextRefreshTimeRemain = new DateTime();
    //全部恢复的剩余时间
    public DateTime fullActivityRemainTime = new DateTime();
    //恢复间隔的秒数
    public int refreshInternalSec = 0;
    /// <summary>
    /// Turns relative seconds into absolute times against VersionMgr.Now when the packet arrives,
    /// so later readers subtract the current Now. Example: 90 seconds received at 10:00:00 gives
    /// 10:01:30, and a read at 10:01:00 shows 30 seconds left.
    /// </summary>
    public void SetData(core.SpecialMoneyRefreshInfo.data _data)
    {
        this.type = _data.type;
        this.buyTimes = _data.buyTimes;
        this.nextRefreshTimeRemain = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(_data.nextRefeshTimeRemainSec);
        this.fullActivityRemainTime = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(_data.fullActivityRemainTimeSec);
        this.refreshInternalSec = _data.refreshInternalSec;
    }

    /// <summary>
    /// Builds four lines of text. The first line is set only for power, tokens and TD, so other
    /// types pass null for it.
    /// </summary>
    public string GetRecoverTips()
    {
        RefVIP vipInfo = PluginSingleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;     
        int buy_Limited = 0;        
        string[] tips = new string[4];

        switch (this.type)
        {
            case MoneyRefreshType.MoneyRefreshType_Activity:
            {
                buy_Limited = vipInfo.DailyFrequencyBuyEnergy;
                tips[0] = string.Format(GameMessage.GetLang("BuyPhysicalNum"), this.buyTimes, buy_Limited);
                break;
            }
             // buy_Limited is not assigned in this case, so the tokens line is formatted with a
             // limit of 0.
             case MoneyRefreshType.MoneyRefreshType_Tokens:
            {
                tips[0] = string.Format(GameMessage.GetLang("BuyFightTokenNum"), this.buyTimes,buy_Limited);
                break;
            }
             case MoneyRefreshType.MoneyRefreshType_TDActivity:
            {
                buy_Limited = PluginSingleton<GeneralDefine>.Instance.TD_MAX_Buy_TDActivity;
                tips[0] = string.Format(GameMessage.GetLang("BuyTDActivityNum"), this.buyTimes, buy_Limited);
                break;
            }
            default:
                break;
        }
        string timeStr;
        ///恢复体力： {0}体力 {1}后恢复
        TimeSpan refreshTimeRemain = this.nextRefreshTimeRemain.Subtract(PluginSingleton<VersionMgr>.Instance.Now);
        timeStr = TimeUtil.SecondsToTime_Twe(refreshTimeRemain.TotalSeconds);
        tips[1] = string.Format(GameMessage.GetLang("NewPointRecoverTime"), timeStr);

          //全部恢复时间： 20小时内 
        timeStr = TimeUtil.SecondsToTime_Twe(this.fullActivityRemainTime.Subtract(PluginSingleton<VersionMgr>.Instance.Now).TotalSeconds);
        tips[2] = string.Format(GameMessage.GetLang("TotalRevocerTime"), timeStr);

        // The interval is a fixed length in seconds, not an absolute time, so it is formatted
        // directly with a different helper.
        timeStr = TimeUtil.SecondsToTime_One(refreshInternalSec) ;
        tips[3] = string.Format(GameMessage.GetLang("EveryPointRecoverTime"), timeStr);

        return UnityEngine.UnityEngineExtends.ListToString( tips[0] , tips[1] , tips[2] , tips[3] );
    }

    /// <summary>
    /// Builds only the next-recovery line, using the digger text key whatever this object's type
    /// is.
    /// </summary>
    public string GetRecoverTime()
    {
        string timeStr = TimeUtil.SecondsToTime_Twe(this.nextRefreshTimeRemain.Subtract(PluginSingleton<VersionMgr>.Instance.Now).TotalSeconds);
        return string.Format(GameMessage.GetLang("NextDiggerRevocerTime"), timeStr);
    }
}
