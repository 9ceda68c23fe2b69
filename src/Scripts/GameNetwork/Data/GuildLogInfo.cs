/*
 * Turns one guild log or guild war log entry from the server into a display line and a local time.
 * Both SetData overloads store the raw seconds in time, convert them to a DateTime, and pick a
 * system message by log type, filling it with the entry's parameters. Types without a case get a
 * fixed placeholder text. Sort orders entries newest first by the raw seconds.
 */
using System;
using ixvetec;
using core;

public class GuildLogInfo {
    /// <summary>
    /// Raw server seconds, kept beside dateTime because Sort compares this value.
    /// </summary>
    public Int32 time;
    public DateTime dateTime = System.DateTime.Now;
	public String log = String.Empty;

	public GuildLogInfo() { }
	
    public void SetData(core.GuildLogInfo.data _data)
    {
        time = _data.time;
        // Seconds are widened to long before scaling to milliseconds; in int arithmetic 3,000,000
        // * 1000 would pass Int32.MaxValue (2,147,483,647).
        dateTime = TimeUtil.FromUTCByTimeZone((long)(_data.time) * 1000);
        switch (_data.type)
        {
            case core.ProtoEnum.GuildLogType.Down3:
                log = GameMessage.GetSystemMessage(
                    "ChengeToMemberLog",
                    _data.param1, _data.param2, _data.param3, _data.param4);
                break;

            case core.ProtoEnum.GuildLogType.EditDes:
                log = GameMessage.GetSystemMessage(
                    "ChangeGuildDescLog",
                    _data.param1, _data.param2, _data.param3, _data.param4);
                break;

            case core.ProtoEnum.GuildLogType.EditIcon:
                log = GameMessage.GetSystemMessage(
                    "ChangeGuildIconLog",
                    _data.param1, _data.param2, _data.param3, _data.param4);
                break;

            case core.ProtoEnum.GuildLogType.Fire:
                log = GameMessage.GetSystemMessage(
                    "FireMemberLog",
                    _data.param1, _data.param2, _data.param3, _data.param4);
                break;

            case core.ProtoEnum.GuildLogType.Job1Change:
                log = GameMessage.GetSystemMessage(
                    "ResetPresidentLog",
                    _data.param1, _data.param2, _data.param3, _data.param4);
                break;

            case core.ProtoEnum.GuildLogType.PermmitJoin:
                log = GameMessage.GetSystemMessage(
                    "ApplyJoinGuildLog",
                    _data.param1, _data.param2, _data.param3, _data.param4);
                break;

            case core.ProtoEnum.GuildLogType.UpGrade1:
                log = GameMessage.GetSystemMessage(
                    "ChengeToPresidentLog",
                    _data.param1, _data.param2, _data.param3, _data.param4);
                break;

            case core.ProtoEnum.GuildLogType.UpGrade2:
                log = GameMessage.GetSystemMessage(
                    "ChengeToElderLog",
                    _data.param1, _data.param2, _data.param3, _data.param4);
                break;

            case core.ProtoEnum.GuildLogType.ExitGuild:
                log = GameMessage.GetSystemMessage(
                    "ExitGuildLog",
                    _data.param1, _data.param2, _data.param3, _data.param4);
                break;

            // The only case whose second and third parameters go through GameMessage.GetLang
            // before formatting.
            case core.ProtoEnum.GuildLogType.Donation:         
                log = GameMessage.GetSystemMessage(
                    "DonationLog",
                    _data.param1, GameMessage.GetLang(_data.param2), GameMessage.GetLang(_data.param3), _data.param4);
                break;

            case core.ProtoEnum.GuildLogType.FightDungeon:
                // param2 is parsed as a level id and swapped for that level's name; a failed parse
                // leaves the id at 0, and a null lookup gives an empty name.
                Int32 param = 0;
                int.TryParse(_data.param2, out param);
                RefLevel refLevel = RefLevel.GetRefLevel(param);
                string levelName = refLevel == null ? string.Empty : refLevel.GetName();
                log = GameMessage.GetSystemMessage(
                    "FightDungeonLog",
                    _data.param1, levelName, _data.param3, _data.param4);
                break;

            // Here the first and third parameters go through RefLanguage.GetLang instead.
            case core.ProtoEnum.GuildLogType.OpenDungeon:
                log = GameMessage.GetSystemMessage(
                    "OpenDungeonLog",
                    RefLanguage.GetLang(_data.param1), _data.param2, RefLanguage.GetLang(_data.param3), _data.param4);
                break;

            case core.ProtoEnum.GuildLogType.GuildBattle:
                log =GameMessage.GetSystemMessage("GuildBattleLog", _data.param1, _data.param2, _data.param3, _data.param4);
                break;

            default:
                log ="空白日志";
                break;
        }
    }

    /// <summary>
    /// War log variant: the message key is the enum member's name, so each case needs a system
    /// message of that same name; a type with no case falls to the placeholder.
    /// </summary>
    public void SetData(core.GuildWarLogInfo.data _data) {
        time = _data.time;
        dateTime = TimeUtil.FromUTCByTimeZone((long)(_data.time) * 1000);
        switch (_data.type)
        {
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Plunder_Win:
                log = GameMessage.GetSystemMessage(
                    _data.type.ToString(),
                    _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_LastHit_Obtain_Empty_Stronghold:
                log = GameMessage.GetSystemMessage(
                    _data.type.ToString(),
                    _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Damage_EmptyStronghold:
                log = GameMessage.GetSystemMessage(
                    _data.type.ToString(),
                    _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Obtain_Others_Stronghold:
                log = GameMessage.GetSystemMessage(
                    _data.type.ToString(),
                    _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_NoLayout_Lose_Stronghold:
                log = GameMessage.GetSystemMessage(
                    _data.type.ToString(),
                    _data.param1, _data.param2, _data.param3);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Defence_Success:
                log = GameMessage.GetSystemMessage(
                    _data.type.ToString(),
                    _data.param1, _data.param2, _data.param3);
                break;
            // The only war log case that passes a fourth parameter.
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Final_PVPScore:
                log = GameMessage.GetSystemMessage(
                    _data.type.ToString(),
                    _data.param1, _data.param2,_data.param3,_data.param4);
                break;
            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Final_MultiTrial:
                log = GameMessage.GetSystemMessage(
                    _data.type.ToString(),
                    _data.param1, _data.param2, _data.param3);
                break;

            case core.ProtoEnum.GuildWarLogType.GuildWarLogType_Final_SingleTrial:
                log = GameMessage.GetSystemMessage(
                    _data.type.ToString(),
                    _data.param1, _data.param2, _data.param3);
                break;

            default:
                log = "空白日志";
                break;
        }

    }


	/// <summary>
	/// Comparison for List.Sort that puts larger times first: entries at 5 and 9 sort as 9, then 5.
	/// </summary>
	public static int Sort(GuildLogInfo c1, GuildLogInfo c2)
	{
	    return c2.time.CompareTo(c1.time);
	}

}
