/*
 * Holds one chapter row (reward id, title, description) read column by column in LoadByLine, and
 * GetRichRiskChapter looks chapters up by number in the static chapterInfoMap.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefRichRiskChapter : RefBase
{
	public int Chapter;

	public string RewardId;

	public string ChapterTitle;

	public string ChapterDesc;

	public static Dictionary<int, RefRichRiskChapter> chapterInfoMap = new Dictionary<int, RefRichRiskChapter>();

	public override string GetFirstKeyName()
	{
		return "Chapter";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.Chapter = this.GetInt("Chapter");
		this.RewardId = this.GetString("RewardId");
		this.ChapterTitle = this.GetString("ChapterTitle");
		this.ChapterDesc = this.GetString("ChapterDesc");
	}

	public static RefRichRiskChapter GetRichRiskChapter(int _chapter)
	{
		RefRichRiskChapter result = null;
		// An unknown chapter number logs an error and yields null.
		if (!RefRichRiskChapter.chapterInfoMap.TryGetValue(_chapter, out result))
		{
			Debug.LogError("没有这个地图奖励 index:" + _chapter);
		}
		return result;
	}
}
