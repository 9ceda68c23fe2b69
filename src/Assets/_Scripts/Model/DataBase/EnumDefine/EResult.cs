/// <summary>
/// Unknown is -1, which makes Success 0 and NotFound 5.
/// </summary>
public enum EResult
{
	Unknown = -1,
	Success,
	Failed,
	TimeOut,
	Error404,
	Cancelled,
	NotFound
}
