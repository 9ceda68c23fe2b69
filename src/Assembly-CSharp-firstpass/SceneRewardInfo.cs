using System.Collections.Generic;

/// <summary>
/// Tracks star-count reward boxes for one scene. The constructor creates one RewardInfo per
/// LevelPrizeStar entry. RereshState sums level evaluations through LevelMgr and marks reachable
/// boxes NotOpen, and RefreshReward marks boxes with a matching threshold as NotExist.
/// IsExistNotOpenBox reports whether any box is still waiting to be opened.
/// </summary>
public class SceneRewardInfo
{
	public SceneRewardInfo(RefScene _scene)
	{
		this.scene = _scene;
		// This builds a list of Count nulls so the indexes can be assigned below. LevelPrize must
		// have at least as many entries as LevelPrizeStar.
		this.starReward = new List<SceneRewardInfo.RewardInfo>(new SceneRewardInfo.RewardInfo[_scene.LevelPrizeStar.Count]);
		for (int i = 0; i < this.starReward.Count; i++)
		{
			this.starReward[i] = new SceneRewardInfo.RewardInfo(this.scene.SceneID, i, this.scene.LevelPrizeStar[i], this.scene.LevelPrize[i]);
		}
	}

	public void RefreshReward(core.TripleStarAwardInfo.data _reward)
	{
		for (int i = 0; i < this.starReward.Count; i++)
		{
			// Every box with this threshold is marked, not only the first.
			if (this.starReward[i].star == _reward.star)
			{
				this.starReward[i].GetReward();
			}
		}
	}

	public void RereshState()
	{
		this.starAmount = 0;
		for (int i = 0; i < this.scene.NormalLevelList.Count; i++)
		{
			LevelProgressInfo levelProgress = PluginSingleton<LevelMgr>.Instance.GetLevelProgress(this.scene.NormalLevelList[i]);
			// Only progress whose level type is NORMAL adds stars; missing progress adds 0.
			this.starAmount += ((levelProgress == null || levelProgress.refData.LevelType != LevelType.NORMAL) ? 0 : levelProgress.evaluate);
		}
		for (int j = 0; j < this.scene.DifficultLevelList.Count; j++)
		{
			LevelProgressInfo levelProgress2 = PluginSingleton<LevelMgr>.Instance.GetLevelProgress(this.scene.DifficultLevelList[j]);
			// The same NORMAL check applies to the difficult list.
			this.starAmount += ((levelProgress2 == null || levelProgress2.refData.LevelType != LevelType.NORMAL) ? 0 : levelProgress2.evaluate);
		}
		for (int k = 0; k < this.starReward.Count; k++)
		{
			// Claimed NotExist boxes stay claimed. This never sets NotReach, so a reached box
			// stays NotOpen until claimed.
			if (this.starAmount >= this.starReward[k].star && this.starReward[k].rewardState != SceneRewardInfo.RewardState.NotExist)
			{
				this.starReward[k].rewardState = SceneRewardInfo.RewardState.NotOpen;
			}
		}
	}

	public bool IsExistNotOpenBox()
	{
		for (int i = 0; i < this.starReward.Count; i++)
		{
			if (this.starReward[i].rewardState == SceneRewardInfo.RewardState.NotOpen)
			{
				return true;
			}
		}
		return false;
	}

	public List<SceneRewardInfo.RewardInfo> starReward;

	public int starAmount;

	public RefScene scene;

	public class RewardInfo
	{
		public RewardInfo(int _sceneID, int _index, int _starNum, int _rewardID)
		{
			this.sceneID = _sceneID;
			this.rewardIndex = _index;
			this.star = _starNum;
			this.rewardID = _rewardID;
		}

		public void GetReward()
		{
			// NotExist marks a claimed box.
			this.rewardState = SceneRewardInfo.RewardState.NotExist;
		}

		public int sceneID;

		public int rewardIndex;

		public int star;

		public int rewardID;

		public SceneRewardInfo.RewardState rewardState;
	}

	/// <summary>
	/// New boxes start at NotReach, the default value.
	/// </summary>
	public enum RewardState
	{
		NotReach,
		NotOpen,
		NotExist
	}
}
