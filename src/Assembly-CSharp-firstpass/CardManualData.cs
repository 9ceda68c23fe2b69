/*
 * A card collection entry that pairs a card reference with its chip reference. A chip is looked up
 * only for non-awakened cards whose StarLevel[1] is at least 6. The chip helpers report zero
 * progress when there is no chip.
 */
using System;

public class CardManualData
{
	public CardManualData(RefCard _card)
	{
		this.refCard = _card;
		if (this.refCard.StarLevel[1] >= 6 && !_card.IsAwaken)
		{
			this.refCardChip = RefCardChip.GetRef(_card.ID);
		}
	}

	public bool HasCardChip
	{
		get
		{
			// Both conditions must hold; an awakened card has no chip reference even at 6 stars.
			return this.refCard.StarLevel[1] >= 6 && this.refCardChip != null;
		}
	}

	public int CurChipCount(int _count)
	{
		if (!this.HasCardChip)
		{
			return 0;
		}
		return _count;
	}

	/// <summary>
	/// Fraction of the chips held toward ChipCount, for example 30 of 60 gives 0.5; the value is
	/// not capped at 1.
	/// </summary>
	public float Percent(int _count)
	{
		if (this.refCardChip == null)
		{
			return 0f;
		}
		return (float)this.CurChipCount(_count) / (float)this.refCardChip.ChipCount;
	}

	public bool CanMergr(int _count)
	{
		// True once the held count reaches ChipCount; extra chips also qualify.
		return this.HasCardChip && this.CurChipCount(_count) >= this.refCardChip.ChipCount;
	}

	/// <summary>
	/// Higher StarLevel[1] first, then non-awakened before awakened (false sorts before true), then
	/// lower ID.
	/// </summary>
	public static int ComparerCard_StarLevel(CardManualData c1, CardManualData c2)
	{
		int num = c2.refCard.StarLevel[1].CompareTo(c1.refCard.StarLevel[1]);
		if (num == 0)
		{
			num = c1.refCard.IsAwaken.CompareTo(c2.refCard.IsAwaken);
			if (num == 0)
			{
				num = c1.refCard.ID.CompareTo(c2.refCard.ID);
			}
		}
		return num;
	}

	public RefCard refCard;

	public RefCardChip refCardChip;
}
