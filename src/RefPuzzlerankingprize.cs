/*
 * Each row holds a starting Ranking, which is also the table key, a MaxRanking and a mail ID.
 * GetRefPuzzlerankingprizeList fills a cached list from the dictionary values on first use and
 * returns that list from then on.
 */
using System.Collections.Generic;
using core;
using UnityEngine;

public class RefPuzzlerankingprize : RefBase
{
	#region 成员变量、

    public int Ranking;

    public int MaxRanking;

    public int MailID;

    #endregion

    #region 房间专用数据

    public static Dictionary<int, RefPuzzlerankingprize> puzzlerankingprize = new Dictionary<int, RefPuzzlerankingprize>();
    public static List<RefPuzzlerankingprize> puzzleRankingPrizeList = new List<RefPuzzlerankingprize>();
    #endregion

    public override string GetFirstKeyName()
    {
        return "Ranking";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Ranking = GetInt("Ranking");
        MaxRanking = GetInt("MaxRanking");
        MailID = GetInt("MailID");
    }

    public static List<RefPuzzlerankingprize> GetRefPuzzlerankingprizeList()
    {
        // The copy runs only while the cache is empty, so rows added to the dictionary later never
        // appear, and an empty dictionary is rescanned on every call; callers all receive the same
        // shared list instance.
        if (puzzleRankingPrizeList.Count == 0)
        {
            foreach (RefPuzzlerankingprize _refChild in puzzlerankingprize.Values)
            {
                puzzleRankingPrizeList.Add(_refChild);
            }
        }
        return puzzleRankingPrizeList;
    }
}
