/*
 * Tip keys are stored in a dictionary keyed by TipsID. RandomTips picks one entry at random, and
 * GetTips returns the stored ID as is, with no language lookup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefRandomLoadingTips : RefBase
{
    #region 成员变量、

    public string TipsID;


    #endregion

    #region 房间专用数据

    public static Dictionary<string, RefRandomLoadingTips> randomLoadingTips = new Dictionary<string, RefRandomLoadingTips>();

    #endregion

    public override string GetFirstKeyName()
    {
        return "TipsID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        TipsID = GetString("TipsID");
    }

    public static RefRandomLoadingTips RandomTips()
    {
        RefRandomLoadingTips _refRandomLoadingTips = null;
        // The int overload of Range excludes its maximum, so with 3 tips the draw is 0, 1 or 2 and
        // the loop stops at that position. With no tips Range(0,0) returns 0, the loop never runs,
        // and null is returned.
        int _randomTimes = UnityEngine.Random.Range(0, randomLoadingTips.Count);
        int _index = 0;
        foreach (KeyValuePair<string, RefRandomLoadingTips> _pRefrandomLoadingTips in randomLoadingTips)
        {
            if (_index == _randomTimes)
            {
                _refRandomLoadingTips = _pRefrandomLoadingTips.Value;
                break;
            }
            _index++;
        }
        return _refRandomLoadingTips;
    }

    public string GetTips()
    {
        return TipsID;
    }
}
