/// <summary>
/// Pairs one element with a minimum gem count; IsMatchUnit tests a card's gems against it.
/// </summary>
public class SignetCondUnit
{
	public ElementType element;

	public int count;

	public SignetCondUnit(ElementType _type, int _count)
	{
		element = _type;
		count = _count;
	}

	public bool IsMatchUnit(CardSignetInfo _cardSignet)
	{
		return _cardSignet.GetElementGemCount(element) >= count;
	}
}
