using System.Collections.Generic;

/// <summary>
/// Text notice from Announcement.Init: announcement rows by key, jump target and login prize id.
/// </summary>
public class TextNotice
{
	public TextNotice()
	{
	}

	public ActivityType go;

	public int loginPrizeId;

	public Dictionary<int, RefAnnouncement> refAnns = new Dictionary<int, RefAnnouncement>();
}
