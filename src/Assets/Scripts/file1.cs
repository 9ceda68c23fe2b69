/*
 * Copies an item's count and gain time from core data and resolves its reference entry by id.
 */
using UnityEngine;

public class ItemInfo {
	public int 		count;
	public int 		gainTime;
	public RefItem 	refItem;
	
	public ItemInfo () {
		
	}
	
	public void SetData( core.ItemInfo.data _data ) {
		count = _data.count;
		gainTime = _data.gainTime;

		refItem = RefItem.GetRefItem( _data.itemId );
	}
}
