/*
 * Lets static callers start and stop coroutines on one shared MonoBehaviour, and runs every
 * delegate in onUpdate once per frame from LateUpdate.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CoDelegator : MonoBehaviour
{
	private static CoDelegator _instance;

	public static CoDelegator Instance
	{
		get { return _instance; }
		set { _instance = value; }
	}

	/// <summary>
	/// Instance is only set from outside this class, so it must be assigned before any static call
	/// or these calls throw.
	/// </summary>
	static public Coroutine Coroutine(IEnumerator routine)
	{
		return Instance.StartCoroutine (routine);
	}
	static public void StopCoroutineEx(string _routine)
	{
		Instance.StopCoroutine(_routine);
	}
	//Event Function------------------------
	[System.NonSerialized]
	[HideInInspector]
	public List<EventDelegate> onUpdate = new List<EventDelegate>();

	void LateUpdate()
	{
		EventDelegate.Execute(onUpdate);
	}
}
