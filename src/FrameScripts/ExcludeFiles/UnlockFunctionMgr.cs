/*
 * Tracks which gameplay features the player's level has opened. Init marks every feature at or
 * below the starting level as unlocked and listens for ReachLevel messages. Each level-up queues
 * the newly reached features in readyUnlock, sorted by unlock level. PullReadyUnlock reads that
 * queue without changing it, and FinishUnlock moves a feature into the unlocked list. Features
 * already queued or unlocked are never queued again.
 */
using System;
using System.Collections.Generic;
using ixvetec;

public class UnlockFunctionMgr : PluginSingleton<UnlockFunctionMgr>//玩法解锁系統管理類
{
    private List<RefUnlockFunction> unlockList = new List<RefUnlockFunction>(); //已解鎖列表
    private List<RefUnlockFunction> readyUnlock = new List<RefUnlockFunction>(); //待解鎖隊列
    public List<RefUnlockFunction> levelUpUnlock = new List<RefUnlockFunction>(); //升級解鎖功能列表

    public UnlockFunctionMgr()
    {

    }

    public void Init(int _level)//根据等级初始化可解锁的功能
    {
        // Unlike OnReachLevel, this ignores NeedFunction, so every feature at or below _level
        // counts as unlocked.
        unlockList.Clear();
        readyUnlock.Clear();
        foreach(var item in RefUnlockFunction.unlockFunction.Values)
        {
            if (_level >= item.UnlockLevel)
            {
                unlockList.Add(item);
            }
        }

        WinMsg.RegisterMsg(WinMsgType.ReachLevel, new BroadcastCallBack(OnReachLevel));
    }

    private static int SortUnlock(RefUnlockFunction s1, RefUnlockFunction s2)
    {
        return s1.UnlockLevel.CompareTo(s2.UnlockLevel);
    }

    private void OnReachLevel(object[] _objs)
    {
        // The new level is read from the second message argument.
        int level = (int)_objs[1];
        // Holds only this level-up's new features and is cleared even when none are found.
        levelUpUnlock.Clear();
        foreach (var item in RefUnlockFunction.unlockFunction.Values)
        {
            if (item.NeedFunction && level >= item.UnlockLevel && !readyUnlock.Contains(item) && !unlockList.Contains(item))
            {
                readyUnlock.Add(item);
                // These types are queued but kept out of levelUpUnlock.
                if(item.UnlockType != UnlockType.Recycle &&
                    item.UnlockType != UnlockType.Shop &&
                    item.UnlockType != UnlockType.Challenge &&
                    item.UnlockType != UnlockType.Arena &&
                    item.UnlockType != UnlockType.WeRec)
                {
                    levelUpUnlock.Add(item);
                }
                // Some types send a request or message as soon as they are queued.
                if (item.UnlockType == UnlockType.LadderArena)
                {
                    PluginSingleton<LadderArenaMgr>.Instance.Send_QueryLadderArenaInfo();
                }
                if (item.UnlockType == UnlockType.PuzzleLink)
                {
                    WinMsg.SendMsg(WinMsgType.UnLockPuzzleLint);
                }
                if (item.UnlockType == UnlockType.BalanceArena)
                {
                    PluginSingleton<BalanceArenaMgr>.Instance.OnC2101_Balance_OpponentInfo();
                }
            }
        }
        // Ascending by UnlockLevel, so lower-level features come first in the queue.
        readyUnlock.Sort(SortUnlock);
        levelUpUnlock.Sort(SortUnlock);
    }

    public bool CheckUnlock(UnlockType _type)  //检查玩法解锁状态
    {
        // Only the unlocked list counts; a queued feature reports false until FinishUnlock runs.
        for (int i = 0; i < unlockList.Count; i++)
        {
            if (unlockList[i].UnlockType == _type)
            {
                return true;
            }
        }
        return false;
    }

    public bool IsReadyUnlock(UnlockType _type)
    {
        for(int i = 0; i < readyUnlock.Count; i++)
        {
            if(readyUnlock[i].UnlockType == _type)
            {
                return true;
            }
        }
        return false;
    }

    //检查是否达到解鎖等級，_pop决定是否弹出提示
    public bool IsReadyOrUnlock(UnlockType _type, bool _pop = false)
    {
        bool res = true;
        // Checks the player's level rather than either list; a type without a table entry counts
        // as open.
        RefUnlockFunction refUnlock = RefUnlockFunction.GetUnlockData(_type);
        if(refUnlock!=null)
        {
            res = PluginSingleton<PlayerInforMgr>.Instance.ChcekConsumeLevel(refUnlock.UnlockLevel, _pop);
        }
        return res;
    }

    public UnlockType PullReadyUnlock(List<UnlockType> _checkList)//返回队列中第一个在_checkList中存在的解锁功能，如果没有，返回none
    {
        if (readyUnlock.Count == 0)
        {
            return UnlockType.None;
        }

        // Scans in queue order, so the lowest-level match wins; it stays queued until
        // FinishUnlock.
        for (int i = 0; i < readyUnlock.Count; i++)
        {
            if (_checkList.Contains(readyUnlock[i].UnlockType))
            {
                return readyUnlock[i].UnlockType;
            }
        }
        return UnlockType.None;
    }

    public void FinishUnlock(UnlockType _type) //完成解锁动画，将结果推进已解锁列表
    {
        RefUnlockFunction refUnlock = RefUnlockFunction.GetUnlockData(_type);
        // Types without a table entry are ignored; the Contains check keeps the unlocked list free
        // of duplicates.
        if (refUnlock != null){
            if (!unlockList.Contains(refUnlock))
            {
                unlockList.Add(refUnlock);
            }
            readyUnlock.Remove(refUnlock);
        }
    }
}
