/*
 * Queues DownLoadTask instances by priority, runs one at a time, and tracks the highest priority
 * loaded so coroutines can wait on it. WaitPrority queues a task if needed and then polls
 * g_loadedPriority every frame. Tasks raise that value through OnCompletePrority when a level is
 * ready and through OnCompleteProrityTask when all stages finish, which also starts the next
 * queued task. The launch priority is kept in LocalSave and never falls below Ep_InitFinish.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DownloadMgr : PluginSingleton<DownloadMgr>
{
	private const string DefaultPriority = "DefaultPriority";

	/// <summary>
	/// Highest priority reported ready; ClearMemory resets it to 0.
	/// </summary>
	private int g_loadedPriority;
	private DownLoadTask curTask;
	private List<DownLoadTask> allTask = new List<DownLoadTask>();

	public List<RefAssetVersion> delayDownLoadList = new List<RefAssetVersion>();

	void UpdateDefaultPriority(int value)
	{
		int oldValue = LocalSave.GetInt(DefaultPriority);
		// The stored value only ever rises here; ResetDefaultPriority is the only way to lower it.
		if (value > oldValue)
		{
			LocalSave.SetInt(DefaultPriority, value);
		}
	}

	int GetDefaultPriority()
	{
		// Example: a stored 0 (or any value below Ep_InitFinish) yields Ep_InitFinish.
		return Mathf.Max(LocalSave.GetInt(DefaultPriority), (int)EPriorityType.Ep_InitFinish);
	}

	public void ResetDefaultPriority()
	{
		LocalSave.SetInt(DefaultPriority, (int)EPriorityType.Ep_InitFinish);
	}

	public IEnumerator LaunchWait()
	{
		Debug.Log(CommTime.GetNowTimeString() + " LaunchWait Start");
		yield return CoDelegator.Coroutine(WaitPrority(GetDefaultPriority()));
		Debug.Log(CommTime.GetNowTimeString() + " LaunchWait End");
	}

	public IEnumerator WaitShortUrl(string _shortUrl)
	{
		_shortUrl = WWWDownloadUtilty.ChangeResourcePath(_shortUrl);
		Debug.Log("WaitShortUrl : " + _shortUrl);
		RefAssetVersion data;
		if (!PluginSingleton<RefAssetVersionMgr>.Instance.assetVersions.TryGetValue(_shortUrl, out data))
		{
			Debug.LogError("WaitShortUrl no versionInfo:" + _shortUrl);
			yield break;
		}

		bool loadOk = false;
		AssetBundle ab = null;
		// loadOk is set whatever the result, so the wait below ends on failure too.
		CoDelegator.Coroutine(WWWDownloadUtilty.Instance.AddDownloadAndWait(_shortUrl, data.GetUrl(), (WWW _www,EResult _result) => {
			loadOk = true;
			if ( _result == EResult.Success) {
				ab = _www.assetBundle;
			}
		},null,data.Version));

		while (!loadOk)
		{
			yield return null;
		}
	}

	public IEnumerator WaitPrority(int _prority)
	{
		Debug.Log("WaitPrority :" + _prority);
		if (_prority > g_loadedPriority)
		{
			AddTaskByPrority(_prority);
		}

		if (_prority <= g_loadedPriority)
		{
			yield break;
		}

		while (_prority > g_loadedPriority)
		{
			yield return null;
		}
	}

	void AddTaskByPrority(int _prority)
	{
		// Only queued tasks are compared; the running task was already removed from the list by
		// ProcessNextTask.
		foreach (var task in allTask)
		{
			if (task.prority >= _prority)
			{
				return;
			}
		}

		Debug.Log("AddTaskByPrority :" + _prority);
		var newTask = new DownLoadTask(_prority, OnCompleteProrityTask, OnCompletePrority);
		allTask.Add(newTask);
		ProcessNextTask();
	}

	void OnCompletePrority(int prority)
	{
		g_loadedPriority = Mathf.Max(g_loadedPriority, prority);
		Debug.LogWarning("LoadedProprity: " + g_loadedPriority);
	}

    void OnCompleteProrityTask(int prority)
    {
        g_loadedPriority = Mathf.Max(g_loadedPriority, prority);
        // curTask must be cleared first, otherwise ProcessNextTask returns at once.
        curTask = null;
        ProcessNextTask();
    }

	void ProcessNextTask()
	{
		if (curTask != null)
		{
			return;
		}

		if (allTask.Count == 0)
		{
			return;
		}

		curTask = allTask[0];
		allTask.RemoveAt(0);
		CoDelegator.Coroutine(curTask.DownloadAndLoad());
	}

	public void ClearMemory()
    {
        g_loadedPriority = 0;
        // Queued tasks are dropped and the running one is stopped, so no further stages start.
        allTask.Clear();
        ClearCurTask();
    }

    public void ClearCurTask()
    {
        if (curTask != null)
        {
            curTask.Stop();
            curTask = null;
        }
    }
}
