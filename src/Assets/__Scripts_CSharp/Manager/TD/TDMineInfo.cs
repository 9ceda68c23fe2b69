/*
 * Turns server mine data into client state: timing, income, owner and up to three defence teams.
 * TDMineInfo.SetData fills the mine fields, rebuilds one TDDefenceTeam per incoming team, and only
 * then computes the remaining income and the garrison flags, because both are read from the
 * finished team array. Each query walks that three-slot array, skips empty slots and compares team
 * owners with the local player's id. TDDfenceHp copies one card's HP values.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using proto = core;

public class TDMineInfo  
{
    /// <summary>
    /// At zero or below, SetData leaves beginTime, income and totalIncome unchanged, and
    /// GetIncomePerHour returns 0.
    /// </summary>
    public int mineId;
    public int leftMineTime;
    /// <summary>
    /// Set to now minus the time already mined. With refTDMine.Time 7200 and timeleft 1800, the
    /// mine began 5400 seconds ago.
    /// </summary>
    public DateTime beginTime;
    public DateTime endTime;
    public RefTDMine refTDMine;
    public float income;
    public float totalIncome;
    /// <summary>
    /// Hourly income scaled to the seconds left. At 120 per hour with timeleft 1800, this is 60.
    /// </summary>
    public float leftTotoIncome;
    //矿点状态
    public TDMineStatus status;
    public DateTime dueTime;
    //矿点是否防守
    public bool selfGarrison;
    //有没有人守护 标识
    public bool isAllPointEmpty = true;
    public bool isSearch;

    public ArenaFightInfo ownerInfo = new ArenaFightInfo();
    /// <summary>
    /// Slot i holds incoming team i, and that team's position is i+1. Slots with no incoming team
    /// stay null.
    /// </summary>
    public TDDefenceTeam[] tdDefenceTeams = new TDDefenceTeam[3];
    
    public List<long> useCards = new List<long>();

    /// <summary>
    /// Must run before the queries below, since they read the teams and flags built here.
    /// </summary>
    public void SetData(proto.TDMineInfo.data _data)
    {
        mineId = _data.mineID;
        refTDMine = RefTDMine.GetRef(_data.refid);
        if (mineId > 0)
        {
            // refTDMine.Time is the full mining duration in seconds, so this span is the time that
            // has already passed.
            TimeSpan span = TimeSpan.FromSeconds(refTDMine.Time - _data.timeleft);
            beginTime = PluginSingleton<VersionMgr>.Instance.Now.Subtract(span);
            income = _data.income * RefTDMine.GetOutputNumberFactor(refTDMine);
            totalIncome = _data.totalIncome;
        }
        leftMineTime = _data.timeleft; //剩余时间
        endTime = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(_data.timeleft);
        status = (TDMineStatus)_data.status;
        if (_data.playerInfo != null)
            ownerInfo.SetData(_data.playerInfo,_data.pvpLevel, null);

        ownerInfo.cid = _data.ownerCid;
        ownerInfo.name = _data.ownerName;
        dueTime = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(_data.attackTimeRemain);
        useCards.Clear();
        useCards.AddRange(_data.usedCards);
        // Clearing first keeps a shorter team list from leaving teams from an earlier call in the
        // upper slots.
        Array.Clear(tdDefenceTeams, 0, tdDefenceTeams.Length);
        for (int i = 0; i < _data.teams.Count; i++)
        {
            TDDefenceTeam team = new TDDefenceTeam();
            team.SetData(_data.teams[i], _data.mineID, i + 1);
            tdDefenceTeams[i] = team;
        }
        // Must follow the team loop, because GetIncomePerHour reads tdDefenceTeams and mineId.
        leftTotoIncome = GetIncomePerHour() * _data.timeleft / 3600.0f;
        RefreshMinePointStatus();
    }

    /// <summary>
    /// Resets both flags, then sets them from non-null teams. An ownerCid of 0 counts as an empty
    /// point.
    /// </summary>
    private void RefreshMinePointStatus()
    {
        isAllPointEmpty = true;
        selfGarrison = false;
        for (int i = 0; i < tdDefenceTeams.Length; ++i )
        {
            TDDefenceTeam team = tdDefenceTeams[i];
            if (team == null) continue;
            // 有一个不为空  则表示不是ALLPointEmpty
            if(team.ownerCid != 0)
            {
                isAllPointEmpty = false;
                if (team.ownerCid == PlayerInforMgr.Instance.playerInfo.id)
                {
                    selfGarrison = true;
                }
            }
        }
    }

    /// <summary>
    /// Returns null when no reference data is loaded. Otherwise it returns the reference item with
    /// its fixed OutputNumber.
    /// </summary>
    public RewardStruct GetOutput()
    {
        RewardStruct rs = null;
        if (refTDMine == null)
            return rs;
        rs = new RewardStruct(RefUniformItem.GetRef(refTDMine.UniformId), refTDMine.OutputNumber);
        return rs;
    }

    /// <summary>
    /// True when any garrisoned team contains the card with this sid.
    /// </summary>
    public bool IsGarrisonCard(int _cardSid)
    {
        for (int i = 0; i < tdDefenceTeams.Length; ++i)
        {
            TDDefenceTeam team = tdDefenceTeams[i];
            if (team == null) continue;
            if (team.team.IsExistTeamBySid(_cardSid))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Comparison for List.Sort that puts mines ending earlier first.
    /// </summary>
    public static int Sort(TDMineInfo x, TDMineInfo y)
    {
        return x.endTime.CompareTo(y.endTime);
    }

    /// <summary>
    /// Gathers the battle cards of every team the local player owns, across all slots.
    /// </summary>
    public List<long> GetSelfGarrisonCards()
    {
        List<long> cards = new List<long>();
        for(int i = 0;i < tdDefenceTeams.Length;++i)
        {
            TDDefenceTeam team = tdDefenceTeams[i];
            if (team == null) continue;
            if(team.ownerCid == PlayerInforMgr.Instance.playerInfo.id)
            {
                cards.AddRange(team.team.GetBattle());
            }
        }
        return cards;
    }
    /// <summary>
    /// 获取当前矿的每小时收益
    /// </summary>
    /// <returns></returns>
    public float GetIncomePerHour()
    {
        if (mineId <= 0)
            return 0;
        float incomePerHour = 0;
        long pid = PlayerInforMgr.Instance.playerInfo.id;
        // The setting is in ten-thousandths, so 5000 gives 0.5.
        float factor = PluginSingleton<GeneralDefine>.Instance.TD_Garrison_Factor / 10000.0f;
        for (int i = 0; i < tdDefenceTeams.Length; i++)
        {
            if (tdDefenceTeams[i] == null)
                continue;
            if (tdDefenceTeams[i].ownerCid == pid)
            {
                int num = tdDefenceTeams[i].team.GetBattleNum();
                // Only the first team owned by the player counts, because of the break. Example: 3
                // cards, factor 0.5, Time 7200, OutputNumber 10 gives (3*0.5*3600/7200)*10 = 7.5.
                incomePerHour = (num * factor * 3600 / refTDMine.Time) * refTDMine.OutputNumber;
                break;
            }
        }
        return incomePerHour;
    }

    /// <summary>
    /// Returns an empty string when no reference data is loaded. Otherwise it uses the name of the
    /// level the mine refers to.
    /// </summary>
    public string GetMineName()
    {
        if (refTDMine == null) return string.Empty;
        RefLevel level =  RefLevel.GetRefLevel(refTDMine.Level);
        return level.GetName();
    }
    /// <summary>
    /// 矿点驻守 是不是单卡驻守
    /// </summary>
    /// <param name="sId"></param>
    /// <returns></returns>
    public bool IsInOneCardTeam(long sId)
    {
        for (int i = 0; i < tdDefenceTeams.Length; i++)
        {
            TDDefenceTeam team = tdDefenceTeams[i];
            if (team == null) continue;
            if (team.team.IsExistTeamBySid(sId) && team.IsOneCardTDTeam())
            {
                return true;
            }
        }
        return false;
    }
}

/// <summary>
/// 塔防队伍
/// </summary>
public class TDDefenceTeam
{
    //占用某编队的编号
    public int mineId;
    public long ownerCid;
    public string ownerName;
    public int owenerTeamLvl;
    public int position;
    public CardTeamData team = new CardTeamData();
    public GuardianInfo guardianInfo = new GuardianInfo();


    /// <summary>
    /// Builds the team's cards with their extra equips, camp skills and guardian info, then hands
    /// the slot list to team.
    /// </summary>
    public void SetData(proto.TDDefenceTeam.data _data, int _mineId, int _pos)
    {
        ownerCid = _data.ownerCid;
        ownerName = _data.playername;
        owenerTeamLvl = _data.teamLv;
        position = _pos;
        mineId = _mineId;
        // Every CampType gets an entry up front, so the indexer below always finds one. This one
        // dictionary is shared by every card in the team.
        Dictionary<CampType, CampSkillInfo> campSkillList = new Dictionary<CampType, CampSkillInfo>();
        foreach (CampType e in Enum.GetValues(typeof(CampType)))
        {
            campSkillList[e] = new CampSkillInfo();
        }
        for (int j = 0; j < _data.campSkill.Count; j++)//阵营技能
        {
            RefCampSkill refCampSkill = RefCampSkill.GetRef(_data.campSkill[j]);
            campSkillList[refCampSkill.Camp].SetData(refCampSkill);
        }
        guardianInfo.SetData(_data.guardianInfo, owenerTeamLvl);
        //副卡信息
        Dictionary<long, List<EquipInfo>> equipListDict = new Dictionary<long, List<EquipInfo>>();
        foreach (proto.EquipInfo.data item in _data.equips)
        {
            List<EquipInfo> equipList;
            if (!equipListDict.TryGetValue(item.equipCardId, out equipList))
            {
                equipList = new List<EquipInfo>();
                equipListDict.Add(item.equipCardId, equipList);
            }
            EquipInfo equipInfo = new EquipInfo();
            equipInfo.SetData(item);
            equipList.Add(equipInfo);
        }

        List<CardInfo> battleList = new List<CardInfo>();
        for (int j = 0; j < _data.cards.Count; j++)
        {
            proto.CardInfo.data item = _data.cards[j];
            // An sId of 0 marks an empty slot. A null is added so later cards keep their
            // positions.
            if (item.sId == 0)
            {
                battleList.Add(null);
                continue;
            }
            CardInfo cardInfo = new CardInfo();
            cardInfo.SetData(item, false);
            if (equipListDict.ContainsKey(cardInfo.sId))
            {
                cardInfo.RefreshExtraEquips(equipListDict[cardInfo.sId]);
            }
            // Each card gets references to the same team-wide objects rather than its own copies.
            cardInfo.campSkillList = campSkillList;
            cardInfo.guardianInfo = guardianInfo;
            cardInfo.team = team;
            battleList.Add(cardInfo);
        }
        team.SetBattle(battleList);
    }

    /// <summary>
    /// 判断是否是单卡塔防队伍
    /// </summary>
    /// <returns></returns>
    public bool IsOneCardTDTeam()
    {
        return team.GetMembersCount() == 1;
    }
}

/// <summary>
/// 塔防防卫点HP
/// </summary>
public class TDDfenceHp
{
    public int curHp;
    public int maxHp;
    public long sid;
          
    public void SetData(proto.TDMineInfo.tdCardInfo _data)
    {
        curHp = _data.curHp;
        maxHp = _data.maxHp;
        sid = _data.sid;
    }    
}
