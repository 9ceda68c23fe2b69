/*
 * Reads one worship option row: an ID, a minimum VIP level, money and crystal costs, an activity
 * reward, and a reward list kept as a raw string. Rows are held in the static worshipCost map.
 */
using System.Collections.Generic;

public class RefWorshipCost : RefBase
{
    // Autogen
    public int ID;
    public int MinVipLevel;
    public int Money;
    public int Crystal;
    public int RewardActivity;
    public string RewardList;
    // Autogen
    public static Dictionary<int, RefWorshipCost> worshipCost = new Dictionary<int, RefWorshipCost>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //Autogen
        ID = GetInt("ID");
        MinVipLevel = GetInt("MinVipLevel");
        Money = GetInt("Money");
        Crystal = GetInt("Crystal");
        RewardActivity = GetInt("RewardActivity");
        // RewardList is stored unparsed; nothing in this class splits it.
        RewardList = GetString("RewardList");
        //Autogen
    }

}
