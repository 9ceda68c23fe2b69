/*
 * Announcement config row: ID is its first key column and is read after the base fields in
 * LoadByLine.
 */
using System.Collections.Generic;

public class RefAnnouncement : RefBase
{
    public int ID;      //公告ID

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
    }
}
