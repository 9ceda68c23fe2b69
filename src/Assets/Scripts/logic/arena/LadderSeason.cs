/*
 * Season state and id plus begin and end times; SetData scales the server times by 1000 as long,
 * so large values avoid int overflow, before TimeUtil.FromUTCByTimeZone turns them into DateTime
 * values, which hold DateTime.Now until then.
 */
using UnityEngine;
using System;
using core;

public class LadderSeason
{
    public int state;                       //赛季状态
    public int season;                      //赛季id
    public DateTime beginTime = DateTime.Now;  //赛季开始时间
    public DateTime endTime = DateTime.Now;    //赛季结束时间

    public void SetData(core.LadderArenaInfo.data _data)
    {
        state = _data.state;
        season = _data.season;
        beginTime = TimeUtil.FromUTCByTimeZone(_data.beginTime * 1000L);
        endTime = TimeUtil.FromUTCByTimeZone(_data.endTime * 1000L);
    }
}
