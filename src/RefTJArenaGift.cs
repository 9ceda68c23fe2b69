/*
 * Holds two arena tables. Gift rows are keyed by ID and carry a Num and a Reward. Grade rows are
 * keyed by Grade and carry a MinWin to MaxWin win range and a RewardID. Each class has its own
 * static dictionary and GetRef.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefTJArenaGift : RefBase
{
	public int ID;
	public ushort Num;
	public int Reward;
	
	public static Dictionary<int, RefTJArenaGift> tjarenagift = new Dictionary<int, RefTJArenaGift>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		// Num is narrowed to ushort by a cast, which wraps values outside 0 to 65535 in the
		// default unchecked context.
		Num = (ushort)GetInt("Num");
		Reward = GetInt("Reward");
    }


    public static RefTJArenaGift GetRef(int _id)
    {
        RefTJArenaGift refTJArenaGift = null;
        // A missing ID logs an error and returns null.
        if (!tjarenagift.TryGetValue(_id, out refTJArenaGift))
        {
            Debug.LogError("RefSkyArena -> GetRef no ref id is: " + _id);
            return null; 
        }
        return refTJArenaGift; 
    }
}

public class RefTJArenaGrade : RefBase
{
    public int Grade;
    public int MinWin;
    public int MaxWin;
    public int RewardID;

    public static Dictionary<int, RefTJArenaGrade> tjarenaGrade = new Dictionary<int, RefTJArenaGrade>();

    public override string GetFirstKeyName()
    {
        // Grade rows use the Grade column as their key name instead of ID.
        return "Grade";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Grade = GetInt("Grade");
        MinWin = GetInt("MinWin");
        MaxWin = GetInt("MaxWin");
        RewardID = GetInt("RewardID");
    }

    public static RefTJArenaGrade GetRef(int _grade)
    {
        RefTJArenaGrade refTJArenaGift = null;
        // On a miss this returns a new empty instance instead of null, so callers see Grade,
        // MinWin, MaxWin and RewardID all as 0.
        if (!tjarenaGrade.TryGetValue(_grade, out refTJArenaGift))
        {
            Debug.LogError("RefSkyArena -> GetRef no ref id is: " + _grade);
            return new RefTJArenaGrade();
        }
        return refTJArenaGift;
    }
}
