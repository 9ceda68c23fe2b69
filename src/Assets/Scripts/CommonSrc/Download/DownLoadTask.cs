/*
 * Downloads and preloads the assets of one priority level in three stages run one after another:
 * remote downloads, then assets taken from the install package, then preloading of assets already
 * downloaded. DownloadAndLoad sorts every enabled asset into one of three lists or into the
 * manager's delay list, and each stage's completion callback starts the next stage through
 * Download and DoDownload. Any failure shows a retry tooltip that reruns DownloadAndLoad from
 * scratch without the traffic prompt. The owner hears about partial readiness through
 * OnProrityComplete and about the end of the last stage through OnAllComplete.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class DownLoadTask
{
	/// <summary>
	/// True when the latest sorting pass found at least one asset that comes from the install
	/// package.
	/// </summary>
	public static bool IsFirstLoad;

	Action<int> OnAllComplete;
	Action<int> OnProrityComplete;

	/// <summary>
	/// Set by Stop; Download and OnFailed then return early, but DoDownload coroutines already
	/// running are not cancelled.
	/// </summary>
	bool isQuiting;

	public int prority;

	/// <summary>
	/// The three stage lists are cleared and refilled on every DownloadAndLoad call, including
	/// retries.
	/// </summary>
	List<RefAssetVersion> toDownLoads = new List<RefAssetVersion>();
	List<RefAssetVersion> toLocalDownLoads = new List<RefAssetVersion>();
	List<RefAssetVersion> toLoads = new List<RefAssetVersion>();

    /// <summary>
    /// Maps an asset path to the KB loaded so far, for install-package assets only, and feeds the
    /// local progress fraction; only the constructor clears it.
    /// </summary>
    Dictionary<string, float> downLoadPro = new Dictionary<string, float>(); 
	public DownLoadTask(int _prority, Action<int> _OnAllComplete, Action<int> _OnProrityComplete)
	{
		prority = _prority;
		OnAllComplete = _OnAllComplete;
		OnProrityComplete = _OnProrityComplete;
        downLoadPro.Clear();
	}

	public IEnumerator DownloadAndLoad(bool ignoreConsume = false)
	{
		Debug.Log("DownLoadTask.DownloadAndLoad Start:" + prority);
		var all = PluginSingleton<RefAssetVersionMgr>.Instance.FilterToPriority(prority);

		toDownLoads.Clear();
		toLocalDownLoads.Clear();
		toLoads.Clear();
		PluginSingleton<DownloadMgr>.Instance.delayDownLoadList.Clear();

		int cnt = 0;
		foreach (var item in all)
		{
			cnt++;
			// Yields one frame on the 1st, 6th, 11th item and so on, so a long list is spread over
			// several frames.
			if ((cnt % 5) == 1)
			{
				yield return null;
			}

			if (!item.Enable()) continue;

			// Missing assets go to the local, delayed or remote list in that order of precedence;
			// downloaded ones are kept only if they need preloading.
			if (!item.IsDownloadedWWW())
			{
				if (item.IsFromInstal())
				{
					toLocalDownLoads.Add(item);
				}
				else if (item.DelayDown)
				{
					PluginSingleton<DownloadMgr>.Instance.delayDownLoadList.Add(item);
				}
				else
				{
					item.SetUrl(item.GetUrl());
					toDownLoads.Add(item);
				}
			}
			else if (item.NeedPreload())
			{
				toLoads.Add(item);
			}
		}

		Debug.Log(string.Format("all:{0}, toDownloads:{1}, toLoads:{2}", all.Count, toDownLoads.Count, toLoads.Count));
        IsFirstLoad = toLocalDownLoads.Count != 0;
		// Stage 1 fetches one item at a time (oneRun) and counts as a real download, so the
		// traffic prompt may apply.
		Download(toDownLoads, OnDownloadComplete, ignoreConsume, true, true);
	}

	void OnDownloadComplete(EResult result, string failedPath)
	{
		if (result == EResult.Success)
        {
            // Stage 2 always skips the traffic prompt and starts all items at once.
            Download(toLocalDownLoads, OnLocalDownLoadComplete, true, false, true);
        }
        else
        {
            OnFailed(result, failedPath);
        }
	}

	void OnLocalDownLoadComplete(EResult result, string failedPath)
	{
        WinMsg.SendMsg(WinMsgType.UpdateLoadingTip);
		if (result == EResult.Success)
        {
            WWWDownloadUtilty.nowDownLoad = false;
            // Stage 3 is not a download, so DoDownload reports its progress as ProcessLoad_AB.
            Download(toLoads, OnLoadComplete, true, false, false);
        }
        else
        {
            OnFailed(result, failedPath);
        }
	}

	void OnLoadComplete(EResult result, string failedPath)
	{
		if (result != EResult.Success)
		{
			OnFailed(result, failedPath);
		}
		else
		{
			OnAllComplete(prority);
		}
	}

	void OnFailed(EResult result, string failedPath)
	{
		if (isQuiting)
		{
			return;
		}

        Session.ShowTooltip2(GameMessage.GetLang("$resfail") + ":" + failedPath, string.Empty, GameMessage.GetLang("$retry"), null, delegate
        {
            CoDelegator.Coroutine(DownloadAndLoad(true));
        }, false);
	}

	void Download(List<RefAssetVersion> toDownLoads, Action<EResult, string> _onComplete, bool ignoreConsume, bool oneRun, bool isDownload)
	{
		if (isQuiting)
		{
			return;
		}

		// Sums item.Size in KB; this total decides whether the mobile-traffic prompt is shown.
		int size = 0;
		foreach (var item in toDownLoads)
		{
			size += item.Size;
			Debug.LogWarning("toDownloads :" + item.GetUrl());
		}

		// Order of checks: start at once if consumption is ignored or the network counts as good,
		// unless Force_ShowConsume; then start if nothing to fetch or not a download stage;
		// otherwise prompt only above 1024 KB.
		if (!DebugAsset.Force_ShowConsume)
		{
			if(ignoreConsume)
			{
				CoDelegator.Coroutine(DoDownload(toDownLoads, _onComplete, oneRun, isDownload));
				return;
			}

			//wifi不检查流量
			if (CommonUtility.IsWellNetwork())
			{
				CoDelegator.Coroutine(DoDownload(toDownLoads, _onComplete, oneRun, isDownload));
				return;
			}
		}

		//本地没有更新网络资源
		if (size == 0 || !isDownload)
        {
            CoDelegator.Coroutine(DoDownload(toDownLoads, _onComplete, oneRun, isDownload));
            return;
        }

		// Example: 3000 KB shows Mathf.Max(1, 3000/1024) = 2 in the prompt, and the download
		// starts only after the player confirms.
		if (size > 1024)//流量1M提示玩家
		{
			Session.ShowTooltip2(string.Format(GameMessage.GetLang("$update"), Mathf.Max(1, size / 1024)), string.Empty, "$confirm", null, delegate { CoDelegator.Coroutine(DoDownload(toDownLoads, _onComplete, oneRun, isDownload)); }, false);
		}
        else
        {
            CoDelegator.Coroutine(DoDownload(toDownLoads, _onComplete, oneRun, isDownload));
        }
	}

	/// <summary>
	/// Runs one stage; with oneRun it waits for each item before starting the next, otherwise it
	/// starts all and waits for them together. _onComplete gets at most one failure, carrying the
	/// first failing path; success is reported only after every item finished without failure.
	/// </summary>
	private IEnumerator DoDownload(List<RefAssetVersion> toDownLoads, Action<EResult, string> _onComplete, bool oneRun, bool isDownload)
	{
		int totalCnt = toDownLoads.Count;
        int totalKB = 0;
        foreach (var item in toDownLoads)
        {
            totalKB += item.Size;
        }
        int loadedKB = 0;
		int loadedCnt = 0;

		int pending = 0;
		bool isFailed = false;

		foreach(var item in toDownLoads)
		{
			pending++;
			// pending is decremented on failure too, so both wait loops end; isFailed keeps
			// _onComplete from firing twice.
			Action<WWW, EResult, RefAssetVersion> onLoad = ( (_www, _result, _data) => {
				if (_result != EResult.Success)
				{
					if (!isFailed)
					{
						isFailed = true;
						_onComplete(_result, _data.GetPath());
					}
				}
				else
				{
                    loadedKB += _data.Size;
					// An asset of another priority may complete that level, so its readiness is
					// checked now.
					if (_data.Priority != prority)
					{
                        CheckProrityUpdate(_data.Priority);
					}
				}

				pending--;
				loadedCnt++;
			});
			// Example for install-package items: two 100 KB assets at 0.5 and 1.0 give 50 + 100 =
			// 150 KB, and 150/200 = 0.75 is sent.
			Action<float, RefAssetVersion> onProcess = ( (pro, data) => {
                if (isDownload)
                {
                    if (data.IsFromInstal())
                    {
                        if (downLoadPro.ContainsKey(data.GetPath()))
                        {
                            downLoadPro[data.GetPath()] = pro * data.Size;
                        }
                        else
                        {
                            downLoadPro.Add(data.GetPath(), pro * data.Size);
                        }

                        float localKB = 0f;
                        foreach (var value in downLoadPro.Values)
                        {
                            localKB += value;
                        }
                        pro = localKB / totalKB;
                        WinMsg.SendMsg(WinMsgType.ProcessLoad_Local, loadedKB, totalKB, pro);
                    }
                    else
                    {
                        WinMsg.SendMsg(WinMsgType.ProcessDownLoad, loadedCnt, totalCnt, pro);
                    }
                }
                else
                {
                    // Example: totalKB 400, loadedKB 200, current 100 KB item at 0.5 gives (50 +
                    // 200)/400 = 0.625, sent halved as 0.3125.
                    pro = (pro * data.Size + loadedKB) / totalKB;
                    WinMsg.SendMsg(WinMsgType.ProcessLoad_AB, loadedKB, totalKB, pro * 0.5f);
                }
			});
			DelegateAddDownload(item, onLoad, onProcess);
            if (oneRun)
            {
                while (pending > 0)
                {
                    yield return null;
                }

                // A failure stops the sequential run; _onComplete was already called by onLoad.
                if (isFailed)
                {
                    yield break;
                }
            }
		}

		if (!oneRun)
        {
            while (pending > 0)
            {
                // On failure the coroutine exits without reporting success, since onLoad has
                // already reported the error.
                if (isFailed)
                {
                    yield break;
                }

                yield return null;
            }
        }

		// Checks this task's own priority before the success callback starts the next stage.
		CheckProrityUpdate(prority);
		_onComplete(EResult.Success, string.Empty);
	}

	void CheckProrityUpdate(int prority)
	{
		var all = PluginSingleton<RefAssetVersionMgr>.Instance.FilterToPriority(prority);
		bool ok = true;
		foreach (var item in all)
		{
			if (item.DelayDown)
			{
				continue;
			}
			if (!item.Enable()) continue;

			if (!item.NeedPreload() && item.IsDownloadedWWW())
			{
				continue;
			}

			if (WWWDownloadUtilty.Instance.GetCachedWWW(item.GetPath()) == null)
			{
				ok = false;
				break;
			}
		}
		if (ok)
		{
			OnProrityComplete(prority);
		}
	}

	void DelegateAddDownload(RefAssetVersion data, System.Action<WWW, EResult, RefAssetVersion> callBack
		, System.Action<float, RefAssetVersion> process = null)
	{
		// Wraps the result and progress callbacks so that each one also receives the asset record
		// it belongs to.
		WWWDownloadUtilty.Instance.AddDownload(data.GetPath(), data.GetUrl(), delegate(WWW www, EResult result)
		{
			callBack(www, result, data);
		}, delegate(float pro)
		{
			if (process != null)
			{
				process(pro, data);
			}
		}, data.Version);
	}

	public void Stop()
	{
		isQuiting = true;
	}
}
