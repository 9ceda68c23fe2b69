/*
 * Holds the cached guardian list and keeps GuardianMgr's current and battle references, and each
 * card's eqipGuardian, in step with it. SetData rebuilds everything from a full server list and
 * sorts it by level. SetGuardInfo merges one guardian in place, or appends it unsorted.
 */
using core;
using System.Collections.Generic;
using System;


public class GuardianSysterm
{
    public List<GuardianInfo> guardianList = new List<GuardianInfo>();

    public void SetData(List<core.GuardianInfo.data> _dataList, int _teamLevel)
    {
        guardianList.Clear();
        for (int i = 0; i < _dataList.Count; i++)
        {
            GuardianInfo item = new GuardianInfo();
            item.SetData(_dataList[i], _teamLevel);
            guardianList.Add(item);
            // This is set only while null, so an existing selection survives a rebuild. Otherwise
            // it becomes the first guardian in packet order, before sorting.
            if (PluginSingleton<GuardianMgr>.Instance.curGuardianInfo == null)
            {
                PluginSingleton<GuardianMgr>.Instance.curGuardianInfo = item;
            }
            // A status-1 guardian becomes the battle guardian; when there is none, the previous
            // value stays.
            if (item.data.status == 1)
            {
                PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo = item;
            }
            for (int j = 0; j < PluginSingleton<CardListMgr>.Instance.cardList.Count; j++)
            {
                CardInfo info = PluginSingleton<CardListMgr>.Instance.cardList[j];
                if (info.sId == _dataList[i].cardId)
                {
                    info.eqipGuardian = item;
                }
            }
        }
        guardianList.Sort(new Comparison<GuardianInfo>(GuardianSysterm.GuardianSort));
    }

    public void SetGuardInfo(core.GuardianInfo.data _data, int level)
    {
        bool flag = false;
        for (int i = 0; i < guardianList.Count; i++)
        {
            if (guardianList[i].data.sid == _data.sid)
            {
                // The old card is saved before SetData overwrites data, so a move between cards
                // can be detected.
                long cardId = guardianList[i].data.cardId;
                guardianList[i].SetData(_data, level);
                for (int j = 0; j < PluginSingleton<CardListMgr>.Instance.cardList.Count; j++)
                {
                    CardInfo info = PluginSingleton<CardListMgr>.Instance.cardList[j];
                    // Moving from card 5 to card 8 unlinks card 5 and links card 8. When the card
                    // is unchanged, it is simply linked again.
                    if ((info.sId == cardId) && (_data.cardId != cardId))
                    {
                        info.eqipGuardian = null;
                    }
                    else if (info.sId == _data.cardId)
                    {
                        info.eqipGuardian = guardianList[i];
                    }
                }
                if (guardianList[i].data.status == 1)
                {
                    PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo = guardianList[i];
                }
                flag = true;
            }
        }
        // Unknown sids are appended at the end, unsorted, without touching curGuardianInfo.
        if (!flag)
        {
            GuardianInfo item = new GuardianInfo();
            item.SetData(_data, level);
            guardianList.Add(item);
            if (item.data.status == 1)
            {
                PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo = item;
            }
            for (int k = 0; k < PluginSingleton<CardListMgr>.Instance.cardList.Count; k++)
            {
                CardInfo info2 = PluginSingleton<CardListMgr>.Instance.cardList[k];
                if (info2.sId == _data.cardId)
                {
                    info2.eqipGuardian = item;
                }
            }
        }
    }

    public static int GuardianSort(GuardianInfo info1, GuardianInfo info2)
    {
        // Sorts descending by level, so levels 3 and 9 put 9 first. List.Sort is unstable, so
        // guardians with equal levels keep no set order.
        int num = info2.data.level.CompareTo(info1.data.level);
        return num;
    }
}
