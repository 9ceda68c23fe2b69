/*
 * One saved ladder battle: SetData fills both sides through LadderArenaInfo.SetData and takes the
 * server's result list, and Sort orders records newest first by saveTime.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using core;

public class LadderFightRecord
{
    public long fightId;        //战斗ID
    public int roundAmount;     //回合数限制
    public LadderArenaInfo attacker = new LadderArenaInfo();    //进攻者
    public LadderArenaInfo defender = new LadderArenaInfo();    //防守者
    public List<int> roundResult = new List<int>();             //战斗结果
    public int saveTime;

    public void SetData(core.LadderArenaReview.data _data)
    {
        fightId = _data.fightID;
        roundAmount = _data.roundAmount;
        attacker.SetData(_data.atkPlayerInfo);
        defender.SetData(_data.defPlayerInfo);
        // Assigns the packet's list reference, replacing the empty list made at construction.
        roundResult = _data.result;
        saveTime = _data.time;
    }

    public static int Sort(LadderFightRecord x, LadderFightRecord y)
    {
        // Compares y to x so the larger saveTime comes first: 200 sorts before 100.
        return y.saveTime.CompareTo(x.saveTime);
    }
}
