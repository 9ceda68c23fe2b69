/*
 * Holds one card's compass from server data and looks up its compass config. Gems aren't stored
 * here; each call scans ItemMgr's gem list for those equipped on cardSid. GetAddition sums the
 * matching attributes of those gems and of the compass activation.
 */
using System.Collections.Generic;

/// <summary>
/// 卡牌的罗盘 (镶嵌的宝石来自 ItemMgr.gemInfoList)
/// </summary>
public class CardSignetInfo
{
	public long cid;
	public long cardSid;
	public int signetRefId;
	public RefSignet refSignet;

	public void SetData(long _cid, core.CardSignetInfo.data _data)
	{
		cid = _cid;
		cardSid = _data != null ? _data.cardSid : 0;
		signetRefId = _data != null ? _data.signetRefId : 0;
		// Null data or a signet id of 0 leaves refSignet null, so GetAddition then counts gems
		// only.
		refSignet = signetRefId != 0 ? RefSignet.GetRef(signetRefId) : null;
	}

	List<GemInfo> GetGems()
	{
		List<GemInfo> ret = new List<GemInfo>();
		foreach (GemInfo gem in PluginSingleton<ItemMgr>.Instance.gemInfoList.Values)
		{
			if (cardSid != 0 && gem.equipedCardSid == cardSid)
				ret.Add(gem);
		}
		return ret;
	}

	public int GetElementGemCount(ElementType _type)
	{
		int count = 0;
		foreach (GemInfo gem in GetGems())
		{
			if (gem.refData.Type.Contains(_type))
				count++;
		}
		return count;
	}

	//宝石属性 + 罗盘激活属性
	public int GetAddition(BuffType _type)
	{
		List<AttrInfo> attrs = new List<AttrInfo>();
		foreach (GemInfo gem in GetGems())
			attrs.AddRange(gem.GetSelfAttrs());
		if (refSignet != null)
			attrs.AddRange(refSignet.GetActivationAttrs(this));
		int addition = 0;
		foreach (AttrInfo attr in attrs)
		{
			if (attr.AttrType == _type)
				addition += attr.AttrValue;
		}
		return addition;
	}
}
