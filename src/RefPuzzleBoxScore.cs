/*
 * Each row holds a puzzle color, an index within that color, a required score and a reward ID,
 * read from the row by LoadByLine. GetPuzzleBoxScore does not use the dictionary's ID key: it
 * scans every row for the matching color and index pair.
 */
using System.Collections.Generic;
using core;

public class RefPuzzleBoxScore : RefBase
{
	#region 成员变量、

    public int ID;

    public core.ProtoEnum.PuzzleColor color;

    public int index;

    public int needScore;

    public int rewardID;


    #endregion

    #region 房间专用数据

    

    public static Dictionary<int, RefPuzzleBoxScore> puzzleBoxScore = new Dictionary<int, RefPuzzleBoxScore>();

    #endregion

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        color = (core.ProtoEnum.PuzzleColor)GetEnum("color", typeof(core.ProtoEnum.PuzzleColor));
        index = GetInt("index");
        needScore = GetInt("needScore");
        rewardID = GetInt("rewardID");
    }


    /// <summary>
    /// This is a linear scan on each call and returns the first row whose color and index both
    /// match, or null when none does; if two rows share a pair, the first one met during
    /// enumeration wins.
    /// </summary>
    public static RefPuzzleBoxScore GetPuzzleBoxScore(core.ProtoEnum.PuzzleColor _color, int _index)
    {
        
        RefPuzzleBoxScore _refPuzzleBoxScore = null;
        foreach (RefPuzzleBoxScore _pBox in puzzleBoxScore.Values)
        {
            if (_pBox.color == _color && _pBox.index == _index)
            {
                _refPuzzleBoxScore = _pBox;
                break;
            }
        }
        return _refPuzzleBoxScore;
    }

}
