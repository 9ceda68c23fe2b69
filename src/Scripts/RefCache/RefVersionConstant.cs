/*
 * Reads one row of a constant table into a string Id and an integer Value, with Id reported as the
 * first key column.
 */
using System.Collections.Generic;

public class RefVersionConstant : RefBase
{
    // Autogen
    public string Id;
    public int Value;
    // Autogen
    public override string GetFirstKeyName()
    {
        return "Id";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //Autogen
        Id = GetString("Id");
        Value = GetInt("Value");
        //Autogen
    }
}
