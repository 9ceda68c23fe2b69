/// <summary>
/// Four base elements at 1–4, followed by their Super forms at 5–8.
/// </summary>
public enum ElementType
{
	None,
	Wind,
	Earth,
	Water,
	Fire,
	SuperWind,
	SuperEarth,
	SuperWater,
	SuperFire
}
