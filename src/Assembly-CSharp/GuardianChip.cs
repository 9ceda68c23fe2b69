/*
 * Holds one kind of guardian chip with its owned count and display item, and orders chips by
 * Quality then ID, both ascending.
 */
using System;
using core;
using core.ProtoEnum;
using UnityEngine;
public class GuardianChip
{
    public RefGuardianchip guardiaChip;
    public int count;
    public RefUniformItem uniformItem;

    public GuardianChip()
    {
    }

    public static int Sort_Recyle_Melt_Chip(GuardianChip x, GuardianChip y)
    {
        int num = x.guardiaChip.Quality.CompareTo(y.guardiaChip.Quality);

        if (num == 0)
        {
            num = x.guardiaChip.ID.CompareTo(y.guardiaChip.ID);
        }
        return num;
    }

    /// <summary>
    /// Sets the passed item's IconID to the guardian icon for _id, which changes the caller's
    /// object.
    /// </summary>
    public void SetData(int _id, int _count, RefUniformItem _uniformItem)
    {
        this.guardiaChip = RefGuardianchip.GetRefGuardianchip(_id);
        this.count = _count;
        this.uniformItem = _uniformItem;
        this.uniformItem.IconID = RefGuardian.GetGuardian(_id).icon;
    }
}
