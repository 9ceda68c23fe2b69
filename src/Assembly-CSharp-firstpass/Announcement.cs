/*
 * Parses a tagged notice string from the server into one of three display styles and keeps the
 * result for display. Init first calls Clear, then picks a style by marker. A string starting with
 * "[tag]" becomes a TextNotice whose first segment is loaded as an announcement table. A string
 * containing "[img]" becomes a list of ImgNotice entries. Anything else is kept as plain text.
 * Co_LoadImg is a coroutine that downloads a texture and hands it to a callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Announcement
{
	public Announcement()
	{
	}

	public void Init(string _strFromServer)
	{
		// Clearing first means null or empty input leaves style at None, so HasNotice reads false.
		this.Clear();
		if (string.IsNullOrEmpty(_strFromServer))
		{
			return;
		}
		// "[tag]" is tested before "[img]", so a string holding both markers is parsed as a text
		// notice.
		if (_strFromServer.StartsWith("[tag]"))
		{
			this.style = SysNoticeStyle.Title;
			// The pieces are positional: index 0 is the table text, 1 is the jump target name and
			// 2 is the login prize id. RemoveEmptyEntries drops empty pieces, so an empty middle
			// segment shifts the later ones down one index.
			string[] array = _strFromServer.Split(new string[]
			{
				"[skip]",
				"[/skip]",
				"[festivalID]",
				"[/festivalID]"
			}, StringSplitOptions.RemoveEmptyEntries);
			this.txtNotice = new TextNotice();
			if (array.Length > 0)
			{
				D2TableMgr.LoadByTable<int, RefAnnouncement>(this.txtNotice.refAnns, D2TableMgr.LoadTableByText("announcement", array[0], 2, 3));
			}
			if (array.Length >= 2)
			{
				// The last argument makes the enum name match case-insensitively.
				this.txtNotice.go = (ActivityType)((int)Enum.Parse(typeof(ActivityType), array[1], true));
			}
			if (array.Length >= 3)
			{
				try
				{
					this.txtNotice.loginPrizeId = int.Parse(array[2]);
				}
				catch (Exception ex)
				{
					UnityEngine.Debug.LogError(ex.ToString());
				}
			}
		}
		else if (_strFromServer.Contains("[img]"))
		{
			this.style = SysNoticeStyle.Img;
			string[] array2 = _strFromServer.Split(new string[]
			{
				"[img]",
				"[/img]"
			}, StringSplitOptions.RemoveEmptyEntries);
			// Each "[img]...[/img]" block yields one ImgNotice, which is added to the list before
			// its fields are filled.
			for (int i = 0; i < array2.Length; i++)
			{
				string[] array3 = array2[i].Split(new string[]
				{
					"[url]",
					"[/url]",
					"[skip]",
					"[/skip]",
					"[festivalID]",
					"[/festivalID]"
				}, StringSplitOptions.RemoveEmptyEntries);
				ImgNotice imgNotice = new ImgNotice();
				this.imgAnnList.Add(imgNotice);
				if (array3.Length > 0)
				{
					imgNotice.url = array3[0];
				}
				if (array3.Length >= 2)
				{
					imgNotice.go = (ActivityType)((int)Enum.Parse(typeof(ActivityType), array3[1], true));
				}
				if (array3.Length >= 3)
				{
					try
					{
						imgNotice.loginPrizeId = int.Parse(array3[2]);
					}
					catch (Exception ex2)
					{
						UnityEngine.Debug.LogError(ex2.ToString());
					}
				}
			}
		}
		else
		{
			this.style = SysNoticeStyle.Lable;
			this.text = _strFromServer;
		}
	}

	public void Clear()
	{
		this.imgAnnList.Clear();
		this.txtNotice = null;
		this.style = SysNoticeStyle.None;
		this.useGoTo = false;
		this.text = string.Empty;
	}

	/// <summary>
	/// Runs as a Unity coroutine. _onComplete fires only when the download has no error and yields
	/// a non-null texture; on error it only logs.
	/// </summary>
	public IEnumerator Co_LoadImg(string _shortUrl, Action<Texture> _onComplete)
	{
		WWW www = new WWW(_shortUrl);
		yield return www;
		if (www.error != null)
		{
			UnityEngine.Debug.LogError("WWW download had an error:" + www.error);
		}
		else if (www.texture != null)
		{
			_onComplete(www.texture);
		}
		yield break;
	}

	public bool HasNotice
	{
		get
		{
			return this.style != SysNoticeStyle.None;
		}
	}

	public bool useGoTo;

	public string text = string.Empty;

	public SysNoticeStyle style;

	public List<ImgNotice> imgAnnList = new List<ImgNotice>();

	public TextNotice txtNotice;
}
