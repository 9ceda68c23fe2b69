/*
 * Turns the event's protocol messages into client objects: reward entries, the activity schedule,
 * the local player's entry state and per-group match records. ActivityInfo.SetData must run before
 * any of its checks, because it stores both the schedule and timeDelta. timeDelta is the gap
 * between the server time in the message and VersionMgr.serverNow at that moment. ServerTime adds
 * that gap back, and every Is check and Remain value compares against it. GroupInfo derives its
 * round from its group number and can pick the opponent of the local player.
 */
using ixvetec;
using core;
using CrystalNetClient;
using System.Collections.Generic;
using UnityEngine;

namespace Championship
{
    public class RewardItem
    {
        public JBSRewardType grade;
        public int rewardId;

        public RewardItem(core.JinBiaoSai.rewardItem _info)
        {
            grade = (JBSRewardType)_info.grade;
            rewardId = _info.rewardID;
        }

        /// <summary>
        /// Orders by grade descending, because y is compared to x: grades 1, 3, 2 sort as 3, 2, 1
        /// when passed to List.Sort.
        /// </summary>
        public static int Sort(RewardItem x, RewardItem y)
        {
            return y.grade.CompareTo(x.grade);
        }
    }

    /// <summary>
    /// 活动信息
    /// </summary>
    public class ActivityInfo
    {
        public System.DateTime showTime;    // 活动显示时间
        public System.DateTime begin;       // 活动开始时间
        public System.DateTime end;         // 活动结束时间
        public System.DateTime refreshTime; // 进入活动刷新时间
        public System.DateTime serverTime;  // 服务器当前时间
        /// <summary>
        /// Seconds to add to VersionMgr.serverNow to get the server clock; set once per SetData
        /// call.
        /// </summary>
        public int timeDelta;   // 时间差值

        // 奖励
        public List<RewardItem> rewards = new List<RewardItem>();

        public ActivityInfo() { }

        public void SetData(core.JinBiaoSai.activityInfo _info)
        {
            // Minutes before begin at which the activity becomes visible; 0 when the setting is
            // absent, which makes showTime equal begin. Example: begin 20:00 with 30 gives
            // showTime 19:30.
            int show = RefGeneral.GetIntValue("JinBiaoSaiShowAhead", 0);

            // The factor 1000L makes each product 64-bit before conversion.
            begin = TimeUtil.FromUTCByTimeZone(_info.beginTime * 1000L);
            showTime = begin.AddMinutes(-show);
            end = TimeUtil.FromUTCByTimeZone(_info.endTime * 1000L);
            refreshTime = TimeUtil.FromUTCByTimeZone(_info.refreshTime * 1000L);
            serverTime = TimeUtil.FromUTCByTimeZone(_info.serverTime * 1000L);
            // Example: a message time of 12:00:10 while serverNow reads 12:00:00 gives 10, so a
            // later serverNow of 12:05:00 yields ServerTime 12:05:10. The cast drops fractional
            // seconds.
            timeDelta = (int)(serverTime - PluginSingleton<VersionMgr>.Instance.serverNow).TotalSeconds;

            // Cleared first so repeated SetData calls replace the rewards instead of appending to
            // them.
            rewards.Clear();
            for (int i = 0; i < _info.rewardList.Count; ++i)
                rewards.Add(new RewardItem(_info.rewardList[i]));
        }
        public bool IsShow()
        {
            // True from showTime until end; IsAutoFightTime is the same check without the end
            // bound.
            return (int)(showTime - ServerTime).TotalSeconds <= 0 && !IsEnd();
        }
        // 活动是否开始且未结束
        public bool IsRunning()
        {
            return IsBeginning() && !IsEnd();
        }
        // 活动是否开始
        public bool IsBeginning()
        {
            return (int)(begin - ServerTime).TotalSeconds <= 0;
        }
        // 活动是否结束
        public bool IsEnd()
        {
            return (int)(end - ServerTime).TotalSeconds <= 0;
        }
        // 自动战斗时间
        public bool IsAutoFightTime()
        {
            return (int)(showTime - ServerTime).TotalSeconds <= 0;
        }

        public System.DateTime ServerTime
        {
            get
            {
                // Recomputed on each read, so every check follows the local clock shifted by the
                // stored offset.
                return PluginSingleton<VersionMgr>.Instance.serverNow.AddSeconds(timeDelta);
            }
        }
        public int ShowRemain
        {
            get
            {
                // Seconds until showTime; zero or negative once it is reached, with the cast
                // truncating toward zero.
                return (int)(showTime - ServerTime).TotalSeconds;
            }
        }
        public int BeginRemain
        {
            get
            {
                return (int)(begin - ServerTime).TotalSeconds;
            }
        }

        public int EndRemain
        {
            get
            {
                return (int)(end - ServerTime).TotalSeconds;
            }
        }
    }
    /// <summary>
    /// 玩家信息
    /// </summary>
    public class PlayerChampionInfo
    {
        public int serverId;            //角色所在服务器ID
        public long cid;
        public bool applyStatus;
        public bool rewardStatus;
        public long roomNo;
        public JBSGroupNo groupNo;
        public int restCount;
        public bool autoFight;

        public PlayerChampionInfo() { }

        public void SetData(core.JinBiaoSai.playerInfo _player)
        {
            // A null player resets only the entry flags, group and room; serverId, cid, restCount
            // and autoFight keep their previous values.
            if (_player == null)
            {
                applyStatus = false;
                rewardStatus = false;
                groupNo = JBSGroupNo.None;
                roomNo = 0;
                return;
            }

            serverId = _player.sid;
            cid = _player.cid;
            applyStatus = _player.applyStatus != 0;
            rewardStatus = _player.rewardStatus != 0;
            roomNo = _player.roomNo;
            groupNo = (JBSGroupNo)_player.groupNo;
            restCount = _player.restCount;
            // Only a status of exactly 1 counts as on, whereas the two flags above accept any
            // nonzero value.
            autoFight = _player.autoFightStatus == 1;
        }
    }
    /// <summary>
    /// 分组竞技记录
    /// </summary>
    public class GroupInfo
    {
        public JBSGroupNo groupNo;      // 分组编号
        public PlayerID leftID;         // 左骑手ID
        public PlayerID rightID;        // 右骑手ID
        public PlayerID winID;          // 胜利者ID
        public JBSGroupStatus status;   // 比赛状态
        public JBSRoomRound round;      // 比赛轮编号

        public GroupInfo(core.JinBiaoSai.groupInfo _info)
        {
            groupNo = (JBSGroupNo)_info.groupNo;
            leftID = new PlayerID(_info.leftCid, _info.leftSid);
            rightID = new PlayerID(_info.rightCid, _info.rightSid);
            winID = new PlayerID(_info.winCid, _info.winSid);
            status = (JBSGroupStatus)_info.status;
            // The round is derived from the group number, not read from the message.
            round = RoomInfo.ConvertTo(groupNo);
        }

        public static int CompareGroup(GroupInfo x, GroupInfo y)
        {
            return x.groupNo.CompareTo(y.groupNo);
        }

        public PlayerID GetDefender()
        {
            PlayerID mine = new PlayerID(PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id, PluginSingleton<PlayerInforMgr>.Instance.selectServer);
            // If the local player is the left rider, the right one is returned. In every other
            // case, including when the local player is neither rider, the left rider is returned.
            if (leftID.Equals(mine))
                return rightID;
            else
                return leftID;
        }
    }
}
