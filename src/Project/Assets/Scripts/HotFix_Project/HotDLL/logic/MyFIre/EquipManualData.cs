/*
 * Wraps one equipment reference row together with its chip recipe, which SetData looks up by
 * EquipId, and works out chip progress from an owned chip count the caller passes in. Sort orders
 * entries for the manual lists.
 */
using UnityEngine;
using System;

public class EquipManualData
{
    public RefEquipInfo refEquip;
    public RefEquipChip refEquipChip;
    public EquipManualData()
    { }

    public bool HasEquipChip
    {
        get 
        {
            return refEquipChip != null;
        }
    }

    public int CurChipCount(int _count)
    {
        if (!HasEquipChip)
            return 0;
        return _count;
    }
    /// <summary>
    /// Owned count over required count; for example, 3 of 10 gives 0.3. It returns 0 when the item
    /// has no chip recipe.
    /// </summary>
    public float Percent(int _count)
    {
        if (refEquipChip == null)
            return 0;
        return (float)CurChipCount(_count) / (float)refEquipChip.ChipCount;
    }
    public bool CanMergr(int _count)
    {
        return HasEquipChip && CurChipCount(_count) >= refEquipChip.ChipCount;
    }
    public void SetData(RefEquipInfo _refEquip)
    {
        refEquip = _refEquip;
        if (_refEquip == null)
            return;
        refEquipChip = RefEquipChip.GetEquipChipByEquipId(_refEquip.EquipId);
    }

    /// <summary>
    /// Orders by quality descending, then items with a non-zero SuitID first, then EquipId
    /// ascending. For example, two items of the same quality, 502 without a suit and 510 with one,
    /// come out as 510, 502.
    /// </summary>
    public static int Sort(EquipManualData c1, EquipManualData c2)
    {
        int compare = c2.refEquip.Quality.CompareTo(c1.refEquip.Quality);

        if(compare == 0)
        {
            compare = (c2.refEquip.SuitID != 0).CompareTo(c1.refEquip.SuitID != 0);
            if (compare == 0)
            {
                compare = c1.refEquip.EquipId.CompareTo(c2.refEquip.EquipId);
            }
        }

       
        return compare;
    }
}
