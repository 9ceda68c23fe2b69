using UnityEngine;

/// <summary>
/// One image notice from Announcement.Init: image url, loaded texture, jump target and login prize
/// id.
/// </summary>
public class ImgNotice
{
	public ImgNotice()
	{
	}

	public string url;

	public Texture tex;

	public ActivityType go;

	public int loginPrizeId;
}
