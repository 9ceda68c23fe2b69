/*
 * Holds endless-mode ranking prize rows, each pairing a lower and an upper rank bound with the
 * mail ID that delivers the reward. The rows sit in a static dictionary keyed by ID, and this
 * class defines no lookup or range check of its own.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefEndlessPrize : RefBase
{
	/// <summary>
	/// ID
	/// </summary>
	public int ID;
	/// <summary>
	/// 名次下限
	/// </summary>
	public int RankLowerLimit;
	/// <summary>
	/// 名次上限
	/// </summary>
	public int RankUpperLimit;
	/// <summary>
	/// 发送奖励的邮件ID
	/// </summary>
	public int MailID;
	
	public static Dictionary<int, RefEndlessPrize> endlessPrizes = new Dictionary<int, RefEndlessPrize>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		RankLowerLimit = GetInt("RankLowerLimit");
		RankUpperLimit = GetInt("RankUpperLimit");
		MailID = GetInt("MailID");
	}
}
