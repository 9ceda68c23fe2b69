/*
 * Groups the per-element gem thresholds that unlock one signet bonus and tests a card against
 * them.
 */
using System.Collections.Generic;

public class SignetCondition
{
	public List<SignetCondUnit> condUnits = new List<SignetCondUnit>();

	public AttrInfo attr = new AttrInfo();

	public void SetData(List<int> _condUnitData, AttrInfo _attr)
	{
		attr = _attr;
		// Positions 0 to 3 map to Wind, Earth, Water and Fire; extra numbers are ignored, and
		// units are appended to any already present.
		for (int i = 0; i < _condUnitData.Count; i++)
		{
			switch (i)
			{
			case 0:
				condUnits.Add(new SignetCondUnit(ElementType.Wind, _condUnitData[i]));
				break;
			case 1:
				condUnits.Add(new SignetCondUnit(ElementType.Earth, _condUnitData[i]));
				break;
			case 2:
				condUnits.Add(new SignetCondUnit(ElementType.Water, _condUnitData[i]));
				break;
			case 3:
				condUnits.Add(new SignetCondUnit(ElementType.Fire, _condUnitData[i]));
				break;
			}
		}
	}

	public bool IsMatch(CardSignetInfo _cardSignet)
	{
		foreach (SignetCondUnit condUnit in condUnits)
		{
			// Zero counts are skipped, so an empty or all-zero condition always matches.
			if (condUnit.count != 0 && _cardSignet.GetElementGemCount(condUnit.element) < condUnit.count)
			{
				return false;
			}
		}
		return true;
	}
}
