/*
 * Keeps the client's copy of the mining feature: the cave list, the slots of the current cave,
 * counters pushed by the server, and the secret cave's slots and extra boxes. Init registers one
 * handler per server message, and Clear unregisters the same set, so Init must run before any
 * reply can be processed. The C methods only send requests; all state changes happen in the S
 * handlers when messages arrive. Several handlers replace whole lists, while S2012, S201a and
 * S201b patch a single entry in place. Those three therefore expect the matching list to have been
 * loaded first by S2014 or S2018.
 */
using ixvetec;
using CrystalNetClient;
using System.Collections.Generic;
using UnityEngine;
using core;

public class AdventureMineMgr : PluginSingleton<AdventureMineMgr>
{
    /// <summary>
    /// Overwritten by S2015 with the server's count; nothing in this class increments it.
    /// </summary>
    public int resetNum = 0;                              //已刷新次数
    /// <summary>
    /// Set only from S2016's num; the code does not compute any maximum itself.
    /// </summary>
    public int digNum = 0;                               //今日已开启宝格数量（所有宝格中开过的最大数量）

    /// <summary>
    /// Rebuilt in full by S2010.
    /// </summary>
    public List<MineCave> mineCaves = new List<MineCave>();                        //矿洞列表
    /// <summary>
    /// Rebuilt by S2014; S2012 then patches single slots by slotId.
    /// </summary>
    public List<MineSlot> mineSlots = new List<MineSlot>();                        //当前矿坑列表

    /// <summary>
    /// Set only from S201c.
    /// </summary>
    public int canExploreTimes = 0;             //可以探索排名次数
    /// <summary>
    /// Set only from S201d.
    /// </summary>
    public int secretPrice = 0;                 //探索排名密室开启价格

    /// <summary>
    /// This and the next two fields change only on a successful S2017 reply; a failed reply leaves
    /// the old values.
    /// </summary>
    public bool secretMineIsOpen = false;       //肉鸽副本是否开启
    public int secretMineDigNum = 0;            //肉鸽副本已开启的宝格数
    public int secretMineMaxNum = 0;            //肉鸽副本总宝格数
    /// <summary>
    /// Rebuilt by S2018 and patched one slot at a time by S201a.
    /// </summary>
    public List<SecretSlot> secretSlots = new List<SecretSlot>();                   //肉鸽副本宝格列表
    /// <summary>
    /// Rebuilt and sorted by boxId in S2018, then patched in place by S201b.
    /// </summary>
    public List<TreaureBox> secretRewards = new List<TreaureBox>();                 //肉鸽副本额外宝箱列表

    //购买采矿次数
    public int mineBuyTimes = 0;

    //配置好友探索次数
    public List<core.Mine.mineFriend> mineFriends = new List<core.Mine.mineFriend>();

    public void Init()
    {
        // Clear must unregister each entry added here with the same message id and method, so a
        // handler added or removed here must be changed there too.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_QueryCaveList, S2010_MineCave_QueryCaveList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_QueryCaveInfo, S2011_MineCave_QueryCaveInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_DigMine, S2012_MineCave_DigMine, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_ResetCave, S2013_MineCave_ResetCave, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_DigPenalUpdate, S2014_MineCave_DigPenalUpdate, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_ResetNumUpdate, S2015_MineCave_ResetNumUpdate, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_DigNumUpdate, S2016_MineCave_DigNumUpdate, true);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_QuerySecretCaveMiniInfo, S2017_MineCave_QuerySecretCaveMiniInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_QuerySecretCaveFullInfo, S2018_MineCave_QuerySecretCaveFullInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_OpenRewardBox, S2019_MineCave_OpenRewardBox, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_OpenRewardSlot, S201a_MineCave_OpenRewardSlot, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_TreasureBoxUpdate, S201b_MineCave_TreasureBoxUpdate, true);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_OpenFriendRewardSlotNumUpdate, S201c_MineCave_OpenFriendRewardSlotNumUpdate, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_SecretOpenPrizeUpdate, S201d_MineCave_SecretOpenPrizeUpdate, true);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_FriendListe, S201e_MineCave_FriendListe, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_buyDiggerNumUpdate, S201f_MineCave_buyDiggerNumUpdate, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_BuyDigger, S2020_MineCave_BuyDigger, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_QueryCaveList, S2010_MineCave_QueryCaveList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_QueryCaveInfo, S2011_MineCave_QueryCaveInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_DigMine, S2012_MineCave_DigMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_ResetCave, S2013_MineCave_ResetCave);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_DigPenalUpdate, S2014_MineCave_DigPenalUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_ResetNumUpdate, S2015_MineCave_ResetNumUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_DigNumUpdate, S2016_MineCave_DigNumUpdate);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_QuerySecretCaveMiniInfo, S2017_MineCave_QuerySecretCaveMiniInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_QuerySecretCaveFullInfo, S2018_MineCave_QuerySecretCaveFullInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_OpenRewardBox, S2019_MineCave_OpenRewardBox);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_OpenRewardSlot, S201a_MineCave_OpenRewardSlot);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_TreasureBoxUpdate, S201b_MineCave_TreasureBoxUpdate);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_OpenFriendRewardSlotNumUpdate, S201c_MineCave_OpenFriendRewardSlotNumUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_SecretOpenPrizeUpdate, S201d_MineCave_SecretOpenPrizeUpdate);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_FriendListe, S201e_MineCave_FriendListe);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_buyDiggerNumUpdate, S201f_MineCave_buyDiggerNumUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)EMessageType.Mine, (int)EMessageTypeMine.S_MineCave_BuyDigger, S2020_MineCave_BuyDigger);
    }

    //C2010_MineCave_QueryCaveList----------------------------
    // 请求矿洞列表
    //--------------------------------------------------------
    public void C2010_MineCave_QueryCaveList()
    {
        // Each C method sends and returns at once; its result comes back through the matching S
        // handler registered in Init.
        Session.session.Send(make_C2010_MineCave_QueryCaveList.Make());
    }

    //C2011_MineCave_QueryCaveInfo----------------------------
    // 请求矿洞信息
    //--------------------------------------------------------
    public void C2011_MineCave_QueryCaveInfo(long _cid, int _caveId)
    {
        // The reply goes to S2011, which only reports errors and stores nothing.
        Session.session.Send(make_C2011_MineCave_QueryCaveInfo.Make(_cid, _caveId));
    }

    //C2012_MineCave_DigMine----------------------------
    // 挖矿
    //--------------------------------------------------------
    public void C2012_MineCave_DigMine(int _caveId, int _slotId)
    {
        // On success, S2012 updates the slot with this slotId in mineSlots.
        Session.session.Send(make_C2012_MineCave_DigMine.Make(_caveId, _slotId));
    }

    //C2013_MineCave_ResetCave----------------------------
    // 重置矿洞
    //--------------------------------------------------------
    public void C2013_MineCave_ResetCave(int _caveId)
    {
        // S2013 stores nothing on success; resetNum is changed only by S2015.
        Session.session.Send(make_C2013_MineCave_ResetCave.Make(_caveId));
    }

    //密室相关接口
    public void C2017_MineCave_QuerySecretCaveMiniInfo(long _cid)
    {
        // The reply sets the three secret-cave fields in S2017.
        Session.session.Send(make_C2017_MineCave_QuerySecretCaveMiniInfo.Make(_cid));
    }

    public void C2018_MineCave_QuerySecretCaveFullInfo(long _cid)
    {
        // The reply rebuilds secretSlots and secretRewards in S2018.
        Session.session.Send(make_C2018_MineCave_QuerySecretCaveFullInfo.Make(_cid));
    }

    /// <summary>
    /// S2019 stores nothing on success; box state changes only through S201b.
    /// </summary>
    public void C2019_MineCave_OpenRewardBox(int _boxId)
    {
        Session.session.Send(make_C2019_MineCave_OpenRewardBox.Make(_boxId));
    }

    public void C201a_MineCave_OpenRewardSlot(long _cid, int _slotId)
    {
        // S201a patches the secret slot whose slotId comes back in the reply.
        Session.session.Send(make_C201a_MineCave_OpenRewardSlot.Make(_cid, _slotId));
    }

    public void C201e_MineCave_FriendList()
    {
        Session.session.Send(make_C201e_MineCave_FriendList.Make());
    }

    /// <summary>
    /// S2020 stores nothing on success; mineBuyTimes changes only through S201f.
    /// </summary>
    public void C2020_MineCave_BuyDigger(int _buyNum)
    {
        Session.session.Send(make_C2020_MineCave_BuyDigger.Make(_buyNum));
    }

    //服务器消息
    //S2010_MineCave_QueryCaveList----------------------------
    // 请求矿洞列表
    //--------------------------------------------------------
    private void S2010_MineCave_QueryCaveList(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_QueryCaveList.data data = _msg.GetPacketData<ixvetec.S_MineCave_QueryCaveList.data>();
        // There is no result check: the list is cleared and rebuilt from whatever caves the
        // message holds, so an empty message leaves no caves.
        mineCaves.Clear();
        for (int i = 0; i < data.caves.Count; i++)
        {
            MineCave cave = new MineCave();
            cave.SetData(data.caves[i]);
            mineCaves.Add(cave);
        }
    }

    //S2011_MineCave_QueryCaveInfo----------------------------
    // 请求矿洞信息
    //--------------------------------------------------------
    private void S2011_MineCave_QueryCaveInfo(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_QueryCaveInfo.data data = _msg.GetPacketData<ixvetec.S_MineCave_QueryCaveInfo.data>();
        // Success stores nothing; a failure shows the result code's enum name as text.
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {

        }
        else
        {
            GameMessage.ShowMessage(data.result.ToString());
        }
    }

    //S2012_MineCave_DigMine----------------------------
    // 挖矿
    //--------------------------------------------------------
    private void S2012_MineCave_DigMine(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_DigMine.data data = _msg.GetPacketData<ixvetec.S_MineCave_DigMine.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            // Patches the existing entry in place and keeps list order. This relies on mineSlots
            // already holding this slotId from S2014.
            mineSlots.Find(s => s.slotId == data.slot.slotId).SetData(data.slot);
        }
        else
        {
            // This one failure code returns without showing anything; every other failure code is
            // shown.
            if (data.result == core.ProtoEnum.GeneralErrorResult.Mine_DigMine_NotEnoughtDigger)
            {
                return;
            }
            GameMessage.ShowMessage(data.result.ToString());
        }
    }

    //S2013_MineCave_ResetCave----------------------------
    // 重置矿洞
    //--------------------------------------------------------
    private void S2013_MineCave_ResetCave(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_ResetCave.data data = _msg.GetPacketData<ixvetec.S_MineCave_ResetCave.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {

        }
        else
        {
            GameMessage.ShowMessage(data.result.ToString());
        }
    }

    //S2014_MineCave_DigPenalUpdate----------------------------
    // 挖矿惩罚更新
    //--------------------------------------------------------
    private void S2014_MineCave_DigPenalUpdate(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_DigPenalUpdate.data data = _msg.GetPacketData<ixvetec.S_MineCave_DigPenalUpdate.data>();
        // Replaces the whole slot list with the server's slots, in message order.
        mineSlots.Clear();
        for (int i = 0; i < data.slots.Count; i++)
        {
            MineSlot slot = new MineSlot();
            slot.SetData(data.slots[i]);
            
            mineSlots.Add(slot);
        }
    }

    //S2015_MineCave_ResetNumUpdate----------------------------
    // 矿洞刷新次数更新
    //--------------------------------------------------------
    private void S2015_MineCave_ResetNumUpdate(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_ResetNumUpdate.data data = _msg.GetPacketData<ixvetec.S_MineCave_ResetNumUpdate.data>();

        // Taken as sent; no local counting happens on a dig or reset.
        resetNum = data.num;
    }

    //S2016_MineCave_DigNumUpdate----------------------------
    // 挖矿次数更新
    //--------------------------------------------------------
    private void S2016_MineCave_DigNumUpdate(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_DigNumUpdate.data data = _msg.GetPacketData<ixvetec.S_MineCave_DigNumUpdate.data>();

        digNum = data.num;
    }

    //S2017_MineCave_QuerySecretCaveMiniInfo----------------------------
    // 返回密室小信息
    //--------------------------------------------------------
    private void S2017_MineCave_QuerySecretCaveMiniInfo(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_QuerySecretCaveMiniInfo.data data = _msg.GetPacketData<ixvetec.S_MineCave_QuerySecretCaveMiniInfo.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            // Any nonzero value counts as open.
            secretMineIsOpen = data.isOpen != 0;
            secretMineDigNum = data.digNum;
            secretMineMaxNum = data.totalNum;
        }
        else
        {
            GameMessage.ShowMessage(data.result.ToString());
        }
    }

    //S2018_MineCave_QuerySecretCaveFullInfo----------------------------
    // 返回密室信息
    //--------------------------------------------------------
    private void S2018_MineCave_QuerySecretCaveFullInfo(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_QuerySecretCaveFullInfo.data data = _msg.GetPacketData<ixvetec.S_MineCave_QuerySecretCaveFullInfo.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            // Both lists are rebuilt only on success; on failure they keep their previous
            // contents.
            secretSlots.Clear();
            for (int i = 0; i < data.slots.Count; i++)
            {
                SecretSlot slot = new SecretSlot();
                slot.SetData(data.slots[i]);
                secretSlots.Add(slot);
            }

            secretRewards.Clear();
            for (int i = 0; i < data.boxes.Count; i++)
            {
                TreaureBox reward = new TreaureBox();
                reward.SetData(data.boxes[i]);
                secretRewards.Add(reward);
            }
            // Boxes end up ascending by boxId; for example, ids 3, 1, 2 become 1, 2, 3.
            secretRewards.Sort(TreaureBox.Sort);
        }
        else
        {
            GameMessage.ShowMessage(data.result.ToString());
        }
    }

    //S2019_MineCave_OpenRewardBox----------------------------
    // 请求开启宝箱
    //--------------------------------------------------------
    private void S2019_MineCave_OpenRewardBox(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_OpenRewardBox.data data = _msg.GetPacketData<ixvetec.S_MineCave_OpenRewardBox.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {

        }
        else
        {
            GameMessage.ShowMessage(data.result.ToString());
        }
    }

    //S201a_MineCave_OpenRewardSlot----------------------------
    // 请求开启密室宝格奖励
    //--------------------------------------------------------
    private void S201a_MineCave_OpenRewardSlot(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_OpenRewardSlot.data data = _msg.GetPacketData<ixvetec.S_MineCave_OpenRewardSlot.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            // Updates the slot in place by slotId; this needs secretSlots loaded by S2018.
            secretSlots.Find(s => s.slotId == data.slot.slotId).SetData(data.slot);
        }
        else
        {
            GameMessage.ShowMessage(data.result.ToString());
        }
    }

    //S201b_MineCave_TreasureBoxUpdate----------------------------
    // 密室额外宝箱更新
    //--------------------------------------------------------
    private void S201b_MineCave_TreasureBoxUpdate(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_TreasureBoxUpdate.data data = _msg.GetPacketData<ixvetec.S_MineCave_TreasureBoxUpdate.data>();
        // There is no result check. SetData leaves the found box's boxId unchanged, so the boxId
        // order from S2018 still holds without re-sorting.
        secretRewards.Find(b => b.boxId == data.box.boxId).SetData(data.box);
    }

    //S201c_MineCave_OpenFriendRewardSlotNumUpdate----------------------------
    // 可探索排名次数更新
    //--------------------------------------------------------
    private void S201c_MineCave_OpenFriendRewardSlotNumUpdate(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_OpenFriendRewardSlotNumUpdate.data data = _msg.GetPacketData<ixvetec.S_MineCave_OpenFriendRewardSlotNumUpdate.data>();
        canExploreTimes = data.num;
    }

    //S201d_MineCave_SecretOpenPrizeUpdate----------------------------
    // 探索排名密室开启价格/次数更新
    //--------------------------------------------------------
    private void S201d_MineCave_SecretOpenPrizeUpdate(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_SecretOpenPrizeUpdate.data data = _msg.GetPacketData<ixvetec.S_MineCave_SecretOpenPrizeUpdate.data>();
        secretPrice = data.num;
    }

    //S201e_MineCave_FriendListe----------------------------
    // 好友探索列表
    //--------------------------------------------------------
    private void S201e_MineCave_FriendListe(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_FriendListe.data data = _msg.GetPacketData<ixvetec.S_MineCave_FriendListe.data>();
        // Replaces the friend list instead of merging into it.
        mineFriends.Clear();
        for (int i = 0; i < data.friends.Count; i++)
        {
            mineFriends.Add(data.friends[i]);
        }
    }

    //S201f_MineCave_buyDiggerNumUpdate----------------------------
    // 购买采矿次数更新
    //--------------------------------------------------------
    private void S201f_MineCave_buyDiggerNumUpdate(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_buyDiggerNumUpdate.data data = _msg.GetPacketData<ixvetec.S_MineCave_buyDiggerNumUpdate.data>();
        mineBuyTimes = data.num;
    }

    //S2020_MineCave_BuyDigger----------------------------
    // 购买交互结果
    //--------------------------------------------------------
    private void S2020_MineCave_BuyDigger(NetworkPacket _msg)
    {
        ixvetec.S_MineCave_BuyDigger.data data = _msg.GetPacketData<ixvetec.S_MineCave_BuyDigger.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {

        }
        else
        {
            GameMessage.ShowMessage(data.result.ToString());
        }
    }
}

/// <summary>
/// Client view of one cave, built by S2010.
/// </summary>
public class MineCave
{
    public MineCaveType caveId;       //所属矿洞
    public bool isOpen;     //是否开启

    public void SetData(core.Mine.Cave _data)
    {
        caveId = (MineCaveType)_data.id;
        // Any nonzero value means open.
        isOpen = _data.isOpen != 0;
    }
}

public class MineSlot
{
    public int slotId;       //矿Id
    public MineSlotState state;     //矿态
    public MineQuality quality;     //矿质
    public int digNum;              //已挖次数
    public int maxNum;              //最大挖矿次数

    /// <summary>
    /// Copies the fields one to one, casting state and quality to their enums.
    /// </summary>
    public void SetData(core.Mine.MineSlot _data)
    {
        slotId          = _data.slotId;
        state           = (MineSlotState)_data.state;
        quality         = (MineQuality)_data.quality;
        digNum          = _data.digNum;
        maxNum          = _data.maxNum;
    }
}

public class SecretSlot
{
    public int slotId;       //宝格Id
    public bool isOpen;      //是否开启

    public RefUniformItem uniform;  //奖励道具，未配置时为null
    public int uniformCount;        //道具数量
    public long cid;                //开启者角色ID
    public string playerName;       //开启者名字

    public void SetData(core.Mine.SecretSlot _data)
    {
        slotId          = _data.slotId;
        isOpen          = _data.isOpen != 0;
        // An item id of zero or below gives a null uniform, so readers must check it before use.
        uniform         = _data.uItemID > 0 ? RefUniformItem.GetRef(_data.uItemID) : null;
        uniformCount    = _data.uItemNum;
        cid             = _data.cid;
        playerName      = _data.playerName;
    }
}

public class TreaureBox
{
    public int boxId;
    public bool isOpened;
    public List<RewardStruct> rwdItemList = new List<RewardStruct>();
    /// <summary>
    /// Ascending by boxId; used by S2018 after rebuilding secretRewards.
    /// </summary>
    public static int Sort(TreaureBox t1, TreaureBox t2)
    {
        return t1.boxId.CompareTo(t2.boxId);
    }

    public void SetData(core.Mine.TreaureBox _data)
    {
        boxId = _data.boxId;
        isOpened = _data.isOpen != 0;
        // A rewardId of 0 sets the list to null, replacing the empty list from the initializer, so
        // callers must handle a null rwdItemList.
        rwdItemList = _data.rewardId != 0 ? RefReward.GetRewardList(_data.rewardId, null) : null;
    }
}
