/// <summary>
/// The value 0 means a default-initialized state reads as not yet open.
/// </summary>
public enum GuildDungeonState
{
	NotOpen = 0, //尚未开启
	Open = 1,    //开启
}
