/*
 * One slot of a lottery wheel: each SetData stores the slot's grid index and builds a RewardStruct
 * from the item id and count.
 */
using core;


public class DrawItemInfo
{
    public int grid;
    public RewardStruct reward;
    
    public void SetData(core.RLActivityLottery.data _data)
    {
        grid = _data.grid;
        reward = new RewardStruct(RefUniformItem.GetRef(_data.itemID), _data.itemCount);
    }

    public void SetData(core.CLActivityLottery.data _data)
    {
        grid = _data.grid;
        reward = new RewardStruct(RefUniformItem.GetRef(_data.itemID), _data.itemCount);
    }

    /// <summary>
    /// Here the grid comes from the caller, such as a list index.
    /// </summary>
    public void SetData(core.UniformItem.data _data, int _grid)
    {
        grid = _grid;
        reward = new RewardStruct(RefUniformItem.GetRef(_data.itemID), _data.count);
    }
}
