/// <summary>
/// Cast target scopes, numbered from None at 0 to All at 5.
/// </summary>
public enum CastTarget
{
	None,
	Enemy,
	Friend,
	FriendNotSelf,
	Owner,
	All
}
