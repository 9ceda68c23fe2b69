/*
 * Builds a preset card from a free-card table id rather than a player-owned card, filling level,
 * stars, quality, skills and equipment from RefLadderFreeCard.
 */
using System.Collections.Generic;

public class FreeCardInfo : CardInfo
{
	public long freeId;

	public FreeCardInfo() {}

	public void SetFreeCardData(long _freeId)
	{
		// cid -1 and sId equal to the free id, so lookups by sId find this card.
		cid = -1;
		sId = _freeId;
		freeId = _freeId;
		RefLadderFreeCard card = RefLadderFreeCard.GetFreeCard((int)_freeId);
		// A missing table row stops here, leaving only the ids set.
		if (card == null) return;
		cardData = RefCard.GetCardData(card.CardID);
		if (cardData == null) return;
		level = card.Level;
		starLevel = card.StarLevel;
		quality = card.Quality;
		// Copies only as many skill levels as both lists hold, raising any value below 1 to 1.
		int count = UnityEngine.Mathf.Min(card.SkillLevel.Count, skillLevel.Count);
		for (int i = 0; i < count; i++)
		{
			skillLevel[i] = UnityEngine.Mathf.Max(1, card.SkillLevel[i]);
		}
		leaderSkillLv = 1;
		activeSkillLv = 1;
		RefreshPassive();
		RefreshRune();

		List<EquipInfo> list = new List<EquipInfo>();
		count = UnityEngine.Mathf.Min(6, card.EquipList.Count);
		// Special equipment takes slots 5, 6 and so on in list order; every other piece uses its
		// type index as its slot.
		int j = 5;
		for(int c = 0; c < count; c++)
		{
			EquipInfo eq = new EquipInfo();
			RefEquipInfo rel = RefEquipInfo.GetRefEquip(card.EquipList[c]);
			eq.SetData(rel, card.EquipLevel, rel.Index != EquipType.Special ? (int)rel.Index : j++);
			list.Add(eq);
		}
		RefreshExtraEquips(list);
	}

}
