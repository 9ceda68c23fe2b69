/*
 * Finds this month's current sign-in reward and sends it as a GetReward message. Open picks the
 * item from the sign-in count, then RefreshWnd adds the normal and VIP amounts the caller asks
 * for.
 */
using UnityEngine;

public class ActSignFinish : PluginSingleton<ActSignFinish>
{
    private int index;
    private RewardStruct item;

    public void Open(int _month, bool _normal, bool _vip)
    {
        // 找到月,名单，判断
        SignRwdInfo info = PluginSingleton<ActivityMgr>.Instance.GetSignRwdInfo(PluginSingleton<VersionMgr>.Instance.serverNow.Month);
        if (null == info) { return; }

        // A sign-in count of 3 selects itemList[2]. A count of 0, or one past the list, returns
        // without a message.
        index = PluginSingleton<ActivityMgr>.Instance.signInCount - 1;      // 签了几次，当前就处于几的位置
        if (index < 0 || index >= info.itemList.Count)
        {
            return;
        }

        item = info.itemList[index];


        RefreshWnd(_normal, _vip);
    }


    void RefreshWnd(bool _normal, bool _vip)
    {
        if (null == item) { return; }

        RefSignInInfo refInfo = RefSignInInfo.GetRef(PluginSingleton<VersionMgr>.Instance.serverNow.Month);
        if (null == refInfo)
        {
            return;
        }

        int rewardCnt = item.count;
        int rewardVIPCnt = 0;
        int rewardTotalCnt = 0;

        // 先发放基础奖励
        if (_normal)
        {
            rewardTotalCnt = rewardCnt;
        }
 
        // 再计算vip奖励
        if (_vip)
        {
            // A count of 5 with multiplier 2 adds 10, for a total of 15 when _normal is also true.
            rewardVIPCnt = rewardCnt * refInfo.VIPRewardCountList[index];
            rewardTotalCnt += rewardVIPCnt;
        }

        // With both flags false, a reward with count 0 is still sent.
        WinMsg.SendMsg(WinMsgType.GetReward, new object[] { new RewardStruct(item.ItemType, item.ItemID, rewardTotalCnt) });
    }
}
