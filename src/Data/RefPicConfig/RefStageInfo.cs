/*
 * Maps a scene name to its background music through the static stageInfo dictionary keyed by
 * SceneName.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefStageInfo : RefBase
{
	public static Dictionary<string, RefStageInfo> stageInfo = new Dictionary<string, RefStageInfo>();

	public string SceneName;

	public string BgMusic;

	public override string GetFirstKeyName()
	{
		return "SceneName";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		SceneName = GetString("SceneName");
		BgMusic = GetString("BgMusic");
	}

	public static RefStageInfo GetRefStageInfo(string sceneName)
	{
		RefStageInfo value = null;
		stageInfo.TryGetValue(sceneName, out value);
		// A missing scene is logged and null is returned, so callers must check before reading
		// BgMusic.
		if (value == null)
		{
			Debug.LogError("RefStageInfo not find key: " + sceneName);
		}
		return value;
	}
}
