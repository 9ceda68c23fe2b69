/*
 * Pairs a target index with an attribute list, set together by SetData.
 */
using System.Collections.Generic;
using UnityEngine;

public class GemViewAttr
{
	public int toIdx;
	public List<AttrInfo> attrs = new List<AttrInfo>();

	public void SetData(int _toIdx, List<AttrInfo> _attrs)
	{
		toIdx = _toIdx;
		attrs = _attrs;
	}
}
