/// <summary>
/// Four arena or guild kinds, numbered 0–3 in declared order.
/// </summary>
public enum DTStatueType
{
	NormalArena,
	HornorArena,
	Ladder,
	Guild
}
