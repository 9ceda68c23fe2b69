/// <summary>
/// Dialogue speaker kinds, numbered from None at 0 to PrimaryRole at 5.
/// </summary>
public enum DialogueType
{
	None,
	Leader,
	Self,
	Other,
	Reserve,
	PrimaryRole
}
