/*
 * Holds one storyline row keyed by ID, tying a LevelID and a WinMsgType trigger condition to a
 * DialogueID and a PauseGame flag. The class only loads fields and offers no lookup helpers of its
 * own.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefStorylineData : RefBase
{
    public int ID;
    public int LevelID;
    public WinMsgType TriggerCondition;
    public bool PauseGame;
    public int DialogueID;

    public static Dictionary<int, RefStorylineData> storyline = new Dictionary<int, RefStorylineData>();

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        LevelID = GetInt("LevelID");
        PauseGame = GetBool("PauseGame");
        // Enum columns are read with GetEnum and cast through int to the target enum type.
        TriggerCondition = (WinMsgType)(int)GetEnum("TriggerCondition", typeof(WinMsgType));
        DialogueID = GetInt("DialogueID");
    }
}
