/*
 * Turns a particle system's emission on only while the given camera is within cutoffDistance of
 * this object. It checks once in Start and again every frame.
 */
using UnityEngine;

public class EchoParticleControl : MonoBehaviour 
{
	private Transform _transform;
	private Transform _camTransform;
	public  Camera    cam;
	
	public float	cutoffDistance = 32.0f;
	
	private ParticleSystem ps;
	
	// Use this for initialization
	void Start () 
	{	
		// Without a camera, ps stays null, so Update also does nothing.
		if( cam == null ) { return; }
		
		ps = GetComponent<ParticleSystem>();
		_transform = transform;
		_camTransform = cam.transform;
		
		float temp = Vector3.Distance( cam.transform.position, _transform.position );
		
		if( ps != null && temp < cutoffDistance )
			ps.enableEmission = true;
		else if( ps != null )
			ps.enableEmission = false;
	}
	
	void Update()
	{
		if( ps == null ) { return; }
		
		float temp = Vector3.Distance( _camTransform.position, _transform.position );
		
		// The test is strict less-than, so exactly cutoffDistance away means off.
		if( temp < cutoffDistance )
			ps.enableEmission = true;
		else
			ps.enableEmission = false;
	}
}
