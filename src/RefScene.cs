/*
 * Holds scene rows with section and name values, prize and level lists per difficulty, a hell
 * condition and background assets. GetScene looks scenes up by SceneID, and the name getters pass
 * stored values through RefLanguage.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefScene : RefBase
{
	public int SceneID;

	public string SectionNum;

	public string Name;

	public List<int> LevelPrizeStar;

	public List<int> LevelPrize;

	public List<int> NormalLevelList;

	public List<int> DifficultLevelList;

	public List<int> HellLevelList;

	public int HellCondition;

	public string SceneBg;

	public string SceneEffect;

	public static Dictionary<int, RefScene> scene = new Dictionary<int, RefScene>();

	public override string GetFirstKeyName()
	{
		return "SceneID";
	}

	public override void LoadByLine(Dictionary<string, string> _value, int _line)
	{
		base.LoadByLine(_value, _line);
		this.SceneID = this.GetInt("SceneID");
		this.SectionNum = this.GetString("SectionNum");
		this.Name = this.GetString("Name");
		this.LevelPrizeStar = this.GetList<int>("LevelPrizeStar", typeof(int));
		this.LevelPrize = this.GetList<int>("LevelPrize", typeof(int));
		this.NormalLevelList = this.GetList<int>("NormalLevelList", typeof(int));
		this.DifficultLevelList = this.GetList<int>("DifficultLevelList", typeof(int));
		this.HellLevelList = this.GetList<int>("HellLevelList", typeof(int));
		this.HellCondition = this.GetInt("HellCondition");
		this.SceneBg = this.GetString("SceneBg");
		this.SceneEffect = this.GetString("SceneEffect");
	}

	public static RefScene GetScene(int _sceneId)
	{
		RefScene result = null;
		// Unknown scene ids log an error and return null.
		if (!RefScene.scene.TryGetValue(_sceneId, out result))
		{
			Debug.LogError("doesn't exsit scene id : " + _sceneId);
		}
		return result;
	}

	public string GetName()
	{
		// Name is passed through RefLanguage.GetLang rather than shown raw, and GetSection does
		// the same for SectionNum.
		return RefLanguage.GetLang(this.Name);
	}

	public string GetSection()
	{
		return RefLanguage.GetLang(this.SectionNum);
	}
}
