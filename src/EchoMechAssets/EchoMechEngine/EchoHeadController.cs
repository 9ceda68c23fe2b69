/*
 * Passes the head's look-at target to each eye controller when Start runs.
 */
using UnityEngine;

public class EchoHeadController : EchoGameObject 
{
	public EchoEyeController[] eyes;
	public Transform lookAtTransform;
	
	/// <summary>
	/// Only stores the target; eyes receive it only in Start.
	/// </summary>
	void LookAtTransform(Transform itrans)
	{
		lookAtTransform = itrans;
	}
	
	// Use this for initialization
	void Start () 
	{
		for( int ii = 0; ii < eyes.Length; ii++ )
		{
			eyes[ii].LookAtTransform(lookAtTransform);
		}
	}
}
