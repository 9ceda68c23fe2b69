/*
 * Holds one tutorial step row keyed by ID and grouped by TeachGroup. Each row carries a command
 * and its parameter, a dialogue type and speaking card, a trigger with its parameter, and an end
 * type. GetTeachList returns one group's steps, and GetCommandParam turns the parameter into
 * display text.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefTeach : RefBase
{
    public int ID;
    public int TeachGroup;
    public TeachCommand TeachCommand;
    public string CommandParam;
    public DialogueType DialogueType;
    public int TalkCard;
    public TriggerType TriggerType;
    public int TriggerParam;
    public EndType EndType;
    
    public static Dictionary<int, RefTeach> teach = new Dictionary<int, RefTeach>();
    
    public override string GetFirstKeyName()
    {
        return "ID";
    }
    
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        TeachGroup = GetInt("TeachGroup");
        TeachCommand = (TeachCommand)(int)GetEnum("TeachCommand", typeof(TeachCommand));
        CommandParam = GetString("CommandParam");
        DialogueType = (DialogueType)(int)GetEnum("DialogueType", typeof(DialogueType));
        TalkCard = GetInt("TalkCard");
        TriggerType = (TriggerType)(int)GetEnum("TriggerType", typeof(TriggerType));
        TriggerParam = GetInt("TriggerParam");
        EndType = (EndType)(int)GetEnum("EndType", typeof(EndType));
    }


    public static List<RefTeach> GetTeachList(int _group)
    {
        // Steps come back in dictionary enumeration order, not sorted by ID, so callers that need
        // a sequence must sort them.
        List<RefTeach> result = new List<RefTeach>();
        foreach (RefTeach it in teach.Values)
        {
            if (it.TeachGroup == _group)
            {
                result.Add(it);
            }
        }
        return result;
    }


    public string GetCommandParam()
    {
        // The empty string and the digits 0 through 4 are returned as they are; anything else is
        // treated as a language key, so "3" stays "3" while "5" is passed to RefLanguage.GetLang.
        if (CommandParam == string.Empty
            || CommandParam == string.Empty
            || CommandParam == "0"
            || CommandParam == "1"
            || CommandParam == "2"
            || CommandParam == "3"
            || CommandParam == "4")
        {
            return CommandParam;
        }
        return RefLanguage.GetLang(CommandParam);
    }
}
