/// <summary>
/// Combat roles: none, attack, defense, treater, or support.
/// </summary>
public enum CombatType
{
	None,
	Attack,
	Defense,
	Treater,
	Support
}
