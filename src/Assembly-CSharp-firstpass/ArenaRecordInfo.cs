/// <summary>
/// Holds one fight record with both sides' player data. CompareRecord sorts the newest saveTime
/// first.
/// </summary>
public class ArenaRecordInfo
{
	public ArenaRecordInfo()
	{
	}

	public void SetData(core.FightReviewInfo.summary record)
	{
		this.fightId = record.fightId;
		this.fightType = record.fightType;
		this.result = record.result;
		this.scoreDelta = record.scoreDelta;
		this.saveTime = record.saveTime;
		// ArenaInfo.SetData returns early on a null side, leaving that ArenaInfo as it was.
		this.sideInfo.SetData(record.sideInfo);
		this.ourInfo.SetData(record.ourInfo);
		// scoreDeltaExt is stored as platinumDelta.
		this.platinumDelta = record.scoreDeltaExt;
	}

	public static int CompareRecord(ArenaRecordInfo a1, ArenaRecordInfo a2)
	{
		return a2.saveTime.CompareTo(a1.saveTime);
	}

	public long fightId;

	public int fightType;

	public int result;

	public long saveTime;

	public int scoreDelta;

	public int platinumDelta;

	public ArenaInfo sideInfo = new ArenaInfo();

	public ArenaInfo ourInfo = new ArenaInfo();
}
