/// <summary>
/// Fetch states, numbered from None at 0 to NeverFetched at 4.
/// </summary>
public enum FetchStatus
{
	None,
	Cannot,
	Can,
	Fetched,
	NeverFetched
}
