using UnityEngine;

/// <summary>
/// Tracks progress on one level, keeping the best evaluation and shortest time across updates.
/// </summary>
public class LevelProgressInfo
{
	public LevelProgressInfo()
	{
	}

	public void SetData(core.LevelInfo.data _progress)
	{
		this.refData = RefLevel.GetRefLevel(_progress.refId);
		this.evaluate = Mathf.Max(_progress.evaluate, this.evaluate);
		// A useTime of 0 means no time is recorded yet. Example: 0, then 90, gives 90; a later 120
		// keeps 90.
		this.useTime = (this.useTime == 0) ? _progress.useTime : Mathf.Min(_progress.useTime, this.useTime);
		this.attempts = _progress.attempts;
		this.resetCount = _progress.resetCount;
		this.sweepAttempts = _progress.sweepAttempts;
	}

	public RefLevel refData;

	public int evaluate;

	public int useTime;

	public int attempts;

	public int resetCount;

	public int sweepAttempts;
}
