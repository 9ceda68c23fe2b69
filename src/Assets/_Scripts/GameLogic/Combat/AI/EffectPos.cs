/// <summary>
/// Body anchor points for effects: head, body, foot, or none.
/// </summary>
public enum EffectPos
{
	None,
	Head,
	Body,
	Foot
}
