/// <summary>
/// 租借奖励
/// </summary>
public class HireRewardInfo
{
	public int id;

	public HireRewardInfo(core.CommissionInfo.data _data)
	{
		id = _data.id;
	}
}
