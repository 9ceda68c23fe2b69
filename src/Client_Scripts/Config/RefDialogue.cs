/*
 * Holds one dialogue-table row, whose type, card, text-key and tip columns are each read as lists.
 * A static dictionary keeps the rows by ID, and GetDialogue reads from it.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefDialogue : RefBase
{
	/// <summary>
	/// 序号
	/// </summary>
	public int ID;
	/// <summary>
	///对话类型
	/// </summary>
	public List<DialogueType> DialogueType;
	/// <summary>
	///卡牌对话
	/// </summary>
	public List<int> DialogueCard;
	/// <summary>
	///对话内容（文本key，程序队列读取播放）
	/// </summary>
	public List<string> DialogueList;
	/// <summary>
	///其他提示
	/// </summary>
	public List<string> OtherTips;
	
	public static Dictionary<int, RefDialogue> dialogue = new Dictionary<int, RefDialogue>();
	
	public override string GetFirstKeyName()
	{
		return "ID";
	}
	
	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		ID = GetInt("ID");
		DialogueType = GetList<DialogueType>("DialogueType", typeof(DialogueType));
		DialogueCard = GetList<int>("DialogueCard", typeof(int));
		DialogueList = GetList<string>("DialogueList", typeof(string));
		OtherTips = GetList<string>("OtherTips", typeof(string));
	}
	/// <summary>
	/// 获取相关表格信息
	/// </summary>
	public static RefDialogue GetDialogue(int _id)
	{
		RefDialogue cur = null;
		// ID 0 means no dialogue: it returns null without logging. Any other missing ID logs an
		// error and also returns null.
		if (_id != 0 && !dialogue.TryGetValue(_id, out cur))
        {
			Debug.LogError("找不到对话内容: " + _id);
        }
		return cur;
	}
}
