/*
 * Holds client-side state for guild war point teams and for hallow node progression. PointTeamInfo
 * turns a server team snapshot into four battle and three reserve GuildWarCardInfo slots. When the
 * local player owns that team, it also builds an editable GuildWarTeamData from the player's own
 * cards, and confirming it sends a save request only in the Garrison state. HallowMgr registers
 * its network handlers and groups reference nodes by camp in Init. It keeps per-node progress,
 * keyed by ref id, that is filled by list and update messages, and rebuilds the parallel skill id
 * and level lists after every refresh. Clear unregisters the same handlers Init registered.
 */
using ixvetec;
using core;
using CrystalNetClient;
using System;
using System.Collections.Generic;
using System.Linq;
public class PointTeamInfo
{
	/// <summary>
	/// Passed on to GuildWarTeamData, which sends it back with the save request.
	/// </summary>
	public int id;

	public int position;

	public long cid;

	public int power;

	public GuildWarTeamData teamData;

	/// <summary>
	/// Pre-filled with four nulls so slots can be assigned by index 0..3; a null slot is an empty
	/// one.
	/// </summary>
	public List<GuildWarCardInfo> defenderBattle = new List<GuildWarCardInfo>(new GuildWarCardInfo[4]);

	/// <summary>
	/// Three reserve slots, pre-filled with nulls in the same way as the battle slots.
	/// </summary>
	public List<GuildWarCardInfo> defenderReserve = new List<GuildWarCardInfo>(new GuildWarCardInfo[3]);

	/// <summary>
	/// Expects at least four battle and three reserve entries in the server info, otherwise
	/// indexing throws. Cheers are applied whoever owns the team, but cards reach teamData only for
	/// the local player's own team.
	/// </summary>
	public void SetData(int _id, core.GuildPointTeam.teamInfo _teamInfo)
	{
		this.id = _id;
		this.position = _teamInfo.position;
		this.cid = _teamInfo.ownerCid;
		this.power = _teamInfo.teamPower;
		this.teamData = new GuildWarTeamData(this.id, this.position);
		for (int i = 0; i < 4; i++)
		{
			GuildWarCardInfo cardInfo = GuildWarCardInfo.GetCardInfo(_teamInfo.battles[i]);
			this.defenderBattle[i] = cardInfo;
			// Only the owner can edit the team, so only then are the player's real cards looked up
			// by sid and placed into teamData.
			if (this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id)
			{
				CardInfo card = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(_teamInfo.battles[i].cardSid);
				this.teamData.SetBattle(i, card);
			}
		}
		for (int j = 0; j < 3; j++)
		{
			GuildWarCardInfo cardInfo2 = GuildWarCardInfo.GetCardInfo(_teamInfo.reserves[j]);
			this.defenderReserve[j] = cardInfo2;
			if (this.cid == PluginSingleton<PlayerInforMgr>.Instance.playerInfo.id)
			{
				CardInfo card2 = PluginSingleton<CardListMgr>.Instance.GetPlayerCardInfo(_teamInfo.reserves[j].cardSid);
				this.teamData.SetReserve(j, card2);
			}
		}
		this.teamData.SetCheer(_teamInfo.cheers);
	}

	/// <summary>
	/// Used for a position with no team: it gives a fresh empty teamData and clears every defender
	/// slot to null.
	/// </summary>
	public void SetData(int _id, int _position)
	{
		this.id = _id;
		this.position = _position;
		this.teamData = new GuildWarTeamData(this.id, _position);
		for (int i = 0; i < 4; i++)
		{
			this.defenderBattle[i] = null;
		}
		for (int j = 0; j < 3; j++)
		{
			this.defenderReserve[j] = null;
		}
	}

	/// <summary>
	/// Comparison for List.Sort, ascending by position; positions 3 and 1 sort as 1, 3.
	/// </summary>
	public static int Sort(PointTeamInfo p1, PointTeamInfo p2)
	{
		return p1.position.CompareTo(p2.position);
	}

	/// <summary>
	/// Returns true when the card's sid already sits in the team of another point the player has
	/// signed up for. This point's own team is skipped, and teamData is only read once selfSignup
	/// is true.
	/// </summary>
	public bool PredicateOther(CardInfo _card)
	{
		int count = PluginSingleton<GuildWarMgr>.Instance.pointInfoList.Count;
		for (int i = 0; i < count; i++)
		{
			GuildPointInfo guildPointInfo = PluginSingleton<GuildWarMgr>.Instance.pointInfoList[i];
			if (guildPointInfo.selfPointTeam != this && guildPointInfo.selfSignup && guildPointInfo.selfPointTeam.teamData.IsExistTeamBySid(_card.sId))
			{
				return true;
			}
		}
		return false;
	}
}
public class GuildWarCardInfo : CardInfo
{
	public int curHp;

	public int maxHp;

	/// <summary>
	/// Copies a server card snapshot and resolves cardData from refId through RefCard.
	/// </summary>
	public void SetData(core.GuildPointTeam.cardInfo _data)
	{
		this.sId = _data.cardSid;
		this.cardData = RefCard.GetCardData(_data.refId);
		this.starLevel = _data.starLevel;
		this.quality = _data.quality;
		this.level = _data.level;
		this.curHp = _data.curHp;
		this.maxHp = _data.maxHp;
	}

	/// <summary>
	/// A null entry or a cardSid of 0 marks an empty slot, so null is returned instead of a card.
	/// </summary>
	public static GuildWarCardInfo GetCardInfo(core.GuildPointTeam.cardInfo _card)
	{
		if (_card == null || _card.cardSid == 0L)
		{
			return null;
		}
		GuildWarCardInfo cardInfo = new GuildWarCardInfo();
		cardInfo.SetData(_card);
		return cardInfo;
	}
}
public class GuildWarRankInfo : Guild
{
	public int serverId;

	public List<core.GWGuildWarInfo.OccupPoints> qualityCounts = new List<core.GWGuildWarInfo.OccupPoints>();

	/// <summary>
	/// qualityCounts takes the packet's list reference itself, not a copy.
	/// </summary>
	public void SetData(core.GWGuildRankInfo.data _data)
	{
		this.sid = _data.guildId;
		this.rank = _data.rank;
		this.icon = _data.icon;
		this.name = _data.guildName;
		this.qualityCounts = _data.points;
		this.score = _data.score;
		this.serverId = _data.serverId;
	}
}
/// <summary>
/// Editable team for one guild war point; id and position are kept so a confirm can address the
/// right point.
/// </summary>
public class GuildWarTeamData : CardTeamData
{
	private int position;

	private int id;

	public GuildWarTeamData(int _id, int _position)
	{
		this.id = _id;
		this.position = _position;
		this.teamType = TeamType.GuildWar;
	}

	/// <summary>
	/// Rolls back to the recorded team, then raises ChangeTeamFinish.
	/// </summary>
	protected override void CancelTeamMembers()
	{
		base.ResetTeamRecord();
		EventDelegate.Execute(this.ChangeTeamFinish);
	}

	/// <summary>
	/// Outside the Garrison state nothing is sent, yet ChangeTeamFinish still fires in both cases.
	/// </summary>
	protected override void ConfirmTeamMembers()
	{
		if (PluginSingleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Garrison)
		{
			PluginSingleton<GuildWarMgr>.Instance.Send_SavePointTeam(this.id, base.GetBattle(), base.GetReserve(), base.GetCheer(), this.position, base.GetReservePos());
		}
		EventDelegate.Execute(this.ChangeTeamFinish);
	}
}

public class HallowMgr : PluginSingleton<HallowMgr>
{
    /// <summary>
    /// Holds only nodes the server has reported; a missing key means no progress, which
    /// IsHallowCanUpgrade treats as level 0.
    /// </summary>
    public Dictionary<int, HallowNodeProgress> nodeProgressMap = new Dictionary<int, HallowNodeProgress>();

    /// <summary>
    /// Parallel to skillLevels: the entry at the same index is that skill's level; both are rebuilt
    /// by RefreshSkillBuff.
    /// </summary>
    public List<int> skillIds = new List<int>();

    public List<int> skillLevels = new List<int>();

    /// <summary>
    /// Built once in Init from RefHallowNode.hallowNodeMap; it isn't cleared there, so a second
    /// Init call would add every node again.
    /// </summary>
    public Dictionary<CampType, List<RefHallowNode>> nodeMap = new Dictionary<CampType, List<RefHallowNode>>();

    /// <summary>
    /// Registers handlers for module 32, messages 1, 2, 3 and 5, which must happen before those
    /// messages can reach this manager.
    /// </summary>
    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 1, new ProtolHandler.NetMessageHandler(S2001_HallowProgressList), true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 2, new ProtolHandler.NetMessageHandler(S2002_HallowProgressUpdate), true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 3, new ProtolHandler.NetMessageHandler(S2003_HallowNodeUpgrade), true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 5, new ProtolHandler.NetMessageHandler(S2005_HallowResetNode), true);
        List<RefHallowNode> list = new List<RefHallowNode>(from RefHallowNode _node in RefHallowNode.hallowNodeMap.Values
                                                           select _node);
        for (int i = 0; i < list.Count; i++)
        {
            RefHallowNode item = list[i];
            if (!this.nodeMap.ContainsKey(item.Camp))
            {
                this.nodeMap[item.Camp] = new List<RefHallowNode>();
            }
            this.nodeMap[item.Camp].Add(item);
        }
    }

    /// <summary>
    /// Only unregisters handlers; progress, skill and node maps keep their contents.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 1, new ProtolHandler.NetMessageHandler(S2001_HallowProgressList));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 2, new ProtolHandler.NetMessageHandler(S2002_HallowProgressUpdate));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 3, new ProtolHandler.NetMessageHandler(S2003_HallowNodeUpgrade));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 5, new ProtolHandler.NetMessageHandler(S2005_HallowResetNode));
    }

    /// <summary>
    /// Returns the stored list itself, sorted in place, so callers share it. An unknown camp gets a
    /// new empty list that isn't stored.
    /// </summary>
    public List<RefHallowNode> GetHallowNodes(CampType _camp)
    {
        List<RefHallowNode> list = null;
        if (!this.nodeMap.TryGetValue(_camp, out list))
        {
            list = new List<RefHallowNode>();
        }
        list.Sort();
        return list;
    }

    /// <summary>
    /// Reuses the existing progress object when one exists, so references held elsewhere see the
    /// update.
    /// </summary>
    private void RefreshNodeProgress(core.HallowInfo.node _info)
    {
        HallowNodeProgress hallowNodeProgress = null;
        if (!this.nodeProgressMap.TryGetValue(_info.refId, out hallowNodeProgress))
        {
            hallowNodeProgress = new HallowNodeProgress();
            this.nodeProgressMap.Add(_info.refId, hallowNodeProgress);
        }
        hallowNodeProgress.SetData(_info);
    }

    /// <summary>
    /// Rebuilt from scratch after each refresh. A level 3 node with an extra skill adds two
    /// entries, the main and the extra skill, both at level 3. Order follows dictionary
    /// enumeration.
    /// </summary>
    private void RefreshSkillBuff()
    {
        this.skillIds.Clear();
        this.skillLevels.Clear();
        foreach (HallowNodeProgress current in this.nodeProgressMap.Values)
        {
            this.skillIds.Add(current.refNode.SkillID);
            this.skillLevels.Add(current.level);
            RefSkillInfo extraSkill = current.GetExtraSkill();
            if (extraSkill != null)
            {
                this.skillIds.Add(extraSkill.SkillId);
                this.skillLevels.Add(current.level);
            }
        }
    }

    public int GetSkillFixedValue(BuffType _type)
    {
        int num = 0;
        return num;
    }

    public int GetSkillRatioValue(BuffType _type)
    {
        int num = 0;
        return num;
    }

    /// <summary>
    /// A null node yields null rather than a lookup.
    /// </summary>
    public HallowNodeProgress GetNodeProgress(RefHallowNode _refNode)
    {
        if (_refNode == null)
        {
            return null;
        }
        return this.GetNodeProgress(_refNode.ID);
    }

    /// <summary>
    /// Null when the server has reported no progress for this id.
    /// </summary>
    public HallowNodeProgress GetNodeProgress(int _refId)
    {
        HallowNodeProgress result = null;
        this.nodeProgressMap.TryGetValue(_refId, out result);
        return result;
    }

    /// <summary>
    /// Works on a copy of the map's values, so removing non-matching camps never touches
    /// nodeProgressMap.
    /// </summary>
    public List<HallowNodeProgress> GetCampHallowProgress(CampType _camp)
    {
        List<HallowNodeProgress> list = new List<HallowNodeProgress>(this.nodeProgressMap.Values);
        list.RemoveAll((HallowNodeProgress node) => node.refNode.Camp != _camp);
        return list;
    }

    /// <summary>
    /// Checks every camp except None and stops at the first camp with an upgradeable node.
    /// </summary>
    public bool IsCampHallowCanUpgrade()
    {
        bool result = false;
        Array values = Enum.GetValues(typeof(CampType));
        CampType campType;
        for (int i = 0; i < values.Length; i++)
        {
            campType = (CampType)values.GetValue(i);
            if (campType == CampType.None)
            {
                continue;
            }
            List<RefHallowNode> hallowNodes = PluginSingleton<HallowMgr>.Instance.GetHallowNodes(campType);
            result = PluginSingleton<HallowMgr>.Instance.IsHallowCanUpgrade(hallowNodes);
            if (result)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// A node qualifies when it is not at max level and its prerequisite has progress, or it has
    /// none. A cost row must exist for the next level and every item count check must pass. A node
    /// with no progress and PreNodeID 0 is checked against its level 1 cost.
    /// </summary>
    public bool IsHallowCanUpgrade(List<RefHallowNode> _nodeList)
    {
        bool result = false;
        for (int i = 0; i < _nodeList.Count; i++)
        {
            bool flag = false;
            RefHallowNode refHallowNode = _nodeList[i];
            HallowNodeProgress nodeProgress = PluginSingleton<HallowMgr>.Instance.GetNodeProgress(refHallowNode.ID);
            // No progress counts as level 0, which is never at max.
            if (nodeProgress == null || !nodeProgress.IsReachMax())
            {
                RefHallowNode proNodeRef = RefHallowNode.GetProNodeRef(refHallowNode);
                HallowNodeProgress nodeProgress2 = (proNodeRef != null) ? PluginSingleton<HallowMgr>.Instance.GetNodeProgress(proNodeRef.ID) : null;
                // The prerequisite only needs a progress entry at any level, not a particular one.
                if (refHallowNode.PreNodeID == 0 || nodeProgress2 != null)
                {
                    int num = (nodeProgress == null) ? 0 : nodeProgress.level;
                    // No cost row for the next level means no further upgrade, so the node is
                    // skipped.
                    RefHallowNodeUp refHallowNodeUp = RefHallowNodeUp.GetRef(refHallowNode.CostID, num + 1);
                    if (refHallowNodeUp != null)
                    {
                        List<RewardStruct> itemList = refHallowNodeUp.GetItemList();
                        flag = true;
                        for (int j = 0; j < itemList.Count; j++)
                        {
                            RewardStruct itemdata = itemList[j];
                            // Stops at the first item the player lacks enough of.
                            flag = (flag && ItemMgr.CheckItemCount(itemdata.ItemType, itemdata.count, itemdata.ItemID, false, 0));
                            if (!flag)
                            {
                                break;
                            }
                        }
                        if (flag)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Full list: the map is cleared first so nodes missing from the packet drop out, then the
    /// skill lists are rebuilt.
    /// </summary>
    private void S2001_HallowProgressList(NetworkPacket _msg)
    {
        ixvetec.S_HallowProgressList.data packetData = _msg.GetPacketData<ixvetec.S_HallowProgressList.data>();
        this.nodeProgressMap.Clear();
        for (int i = 0; i < packetData.infos.Count; i++)
        {
            core.HallowInfo.node node = packetData.infos[i];
            this.RefreshNodeProgress(node);
        }
        this.RefreshSkillBuff();
    }

    /// <summary>
    /// Single-node update: only that node is refreshed, but the skill lists are still rebuilt
    /// whole.
    /// </summary>
    private void S2002_HallowProgressUpdate(NetworkPacket _msg)
    {
        ixvetec.S_HallowProgressUpdate.data packetData = _msg.GetPacketData<ixvetec.S_HallowProgressUpdate.data>();
        this.RefreshNodeProgress(packetData.info);
        this.RefreshSkillBuff();
    }

    private void S2003_HallowNodeUpgrade(NetworkPacket _msg)
    {
        ixvetec.S_HallowNodeUpgrade.data packetData = _msg.GetPacketData<ixvetec.S_HallowNodeUpgrade.data>();
    }

    private void S2005_HallowResetNode(NetworkPacket _msg)
    {
        ixvetec.S_HallowResetNode.data packetData = _msg.GetPacketData<ixvetec.S_HallowResetNode.data>();
        // A non-success result is shown to the player as the enum name's text.
        if (packetData.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(packetData.result.ToString(), new object[0]);
            return;
        }
    }

    public void Send_C2001_HallowProgressList()
    {
        Session.session.Send(make_C2001_HallowProgressList.Make());
    }

    public void Send_C2003_HallowNodeUpgrade(int nodeId)
    {
        Session.session.Send(make_C2003_HallowNodeUpgrade.Make(nodeId));
    }

    public void Send_C2005_HallowResetNode(CampType camp)
    {
        // The camp is sent as its integer enum value.
        Session.session.Send(make_C2005_HallowResetNode.Make((int)camp));
    }
}

public class HallowNodeProgress
{
	public int refId;
	public int level;
	public RefHallowNode refNode;
	/// <summary>
	/// Stays at creation time until SetData replaces it with the server's value.
	/// </summary>
	public DateTime lastUpTime = DateTime.Now;
	public void SetData(core.HallowInfo.node _data)
	{
		this.refId = _data.refId;
		this.level = _data.level;
		this.refNode = RefHallowNode.GetRef(_data.refId);
		// The server value is scaled by 1000 before TimeUtil.FromUTC converts it.
		this.lastUpTime = TimeUtil.FromUTC(_data.lastUpTime * 1000L);
	}
	/// <summary>
	/// Depends on refNode having been resolved in SetData; any level at or above LevelMax counts as
	/// maxed.
	/// </summary>
	public bool IsReachMax()
	{
		return this.level >= this.refNode.LevelMax;
	}
	/// <summary>
	/// Most recently upgraded comes first, with ties broken by higher refId. For equal times,
	/// refIds 5 and 7 order as 7, 5.
	/// </summary>
	public static int Sort(HallowNodeProgress a, HallowNodeProgress b)
	{
		int num = b.lastUpTime.CompareTo(a.lastUpTime);
		if (num == 0)
		{
			num = b.refId.CompareTo(a.refId);
		}
		return num;
	}
	/// <summary>
	/// The extra skill depends on the current level; an id of 0 or below means none, and null is
	/// returned.
	/// </summary>
	public RefSkillInfo GetExtraSkill()
	{
		RefSkillInfo result = null;
		int currentExtraSkillId = this.refNode.GetCurrentExtraSkillId(this.level);
		if (currentExtraSkillId > 0)
		{
			result = RefSkillInfo.GetRefSkillInfo(currentExtraSkillId);
		}
		return result;
	}
}
