/// <summary>
/// Card status is either Normal 0 or Garrison 1.
/// </summary>
public enum CardStatus
{
	Normal,
	Garrison
}
