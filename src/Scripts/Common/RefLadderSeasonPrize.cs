/*
 * Describes one ladder season prize row. LoadByLine fills it column by column through the RefBase
 * getters: grade and rank bounds, a mail ID, a season number and a reward name. No lookup helper
 * is defined here, and seasonPrizeMap is a static map keyed by int.
 */
using System.Collections.Generic;

public class RefLadderSeasonPrize : RefBase
{
    public static Dictionary<int, RefLadderSeasonPrize> seasonPrizeMap = new Dictionary<int, RefLadderSeasonPrize>();

	public int ID;
	public int MinGrade;
	public int MaxGrade;
	public int MinRank;
	public int MaxRank;
	public int MailID;
		public int Season;
	public string RewardName;
    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);

        ID = GetInt("ID");
        MinGrade = GetInt("MinGrade");
        MaxGrade = GetInt("MaxGrade");
        MinRank = GetInt("MinRank");
        MaxRank = GetInt("MaxRank");
        MailID = GetInt("MailID");
        Season = GetInt("Season");
        RewardName = GetString("RewardName");
    }
}
