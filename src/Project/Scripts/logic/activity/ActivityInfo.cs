/*
 * Base activity record: SetData copies id and title, and turns the server's begin and end seconds
 * into local DateTimes by scaling them to milliseconds.
 */
using System;
using core;


//活动数据
public class ActivityInfo
{
    public int aId;
    public string title;
    public DateTime beginTime = DateTime.Now;
    public DateTime endTime = DateTime.Now;

    public void SetData(core.GuildRewardActivityInfo.data _data)
    {
        aId = _data.aid;
        title = _data.title;
        beginTime = TimeUtil.FromUTCByTimeZone(_data.beginTime * 1000L);
        endTime = TimeUtil.FromUTCByTimeZone(_data.endTime * 1000L);
    }
}
