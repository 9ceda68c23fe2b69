/// <summary>
/// Turns one server reward item into a RewardStruct from its uniform item reference and count,
/// keeping the chest index, opening wave and number opened.
/// </summary>
public class BalanceWinReward
{
	public RewardStruct reward;
	public int index;//宝箱ID
	public int sequence;//开出的顺序，第几波开出来的
	public int times;//开出的数量
	
	public BalanceWinReward(core.Balance.item _data)
	{
		this.reward   = new RewardStruct(RefUniformItem.GetRef(_data.uniformId), _data.count);
		this.index    = _data.index;
		this.sequence = _data.sequence;
		this.times    = _data.times;
	}
}
