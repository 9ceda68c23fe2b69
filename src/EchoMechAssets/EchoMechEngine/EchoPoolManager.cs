using UnityEngine;

public class EchoPoolManager : MonoBehaviour 
{ 
	// list of pooled game objects for pool objects
	[HideInInspector] 
	public EchoPoolList     echoObjectPool;
	
	// prefabs for the game object
	public GameObject 	 	GameObjectPrefab;
	
	public int NumberOfPoolObjects = 2;
	
	/// <summary>
	/// Runs in Awake, so the pool is filled before any Start in the scene.
	/// </summary>
	void Awake () 
	{ 
		echoObjectPool = new EchoPoolList();
	
		// create pool objects 
		for ( int ii = 0; ii < NumberOfPoolObjects; ii++ ) 
		{
			GameObject go  = Instantiate ( GameObjectPrefab ) as GameObject;
			
			// Pool objects are hidden in the hierarchy and the inspector.
			go.hideFlags=HideFlags.HideInHierarchy | HideFlags.HideInInspector;
			go.SetActive(true);
		
			foreach( Transform trans in go.transform )
			{
				trans.gameObject.SetActive(true);
			}
			
			// Pool copies share the prefab's material rather than each holding its own instance.
			go.renderer.sharedMaterial = GameObjectPrefab.renderer.sharedMaterial;
			
			EchoGameObject temp = go.GetComponent<EchoGameObject>();
			// The pool list is attached before the object's own pool init runs.
			temp.EchoPoolInit( echoObjectPool );
			temp.EchoPoolObjectInit();
		}
	}
}
