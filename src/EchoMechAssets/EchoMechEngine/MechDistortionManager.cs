/*
 * Renders the attached camera into a shared render texture and binds it as _GrabTexture on the
 * materials of objects passed to BindTexture. The state is static, so the camera of the most
 * recently started instance is used. The camera renders only on the first bind after each
 * OnRenderObject reset.
 */
using UnityEngine;

public class MechDistortionManager : MonoBehaviour 
{
	private static Camera _cam;
	private static int _texID;
	private static RenderTexture _renTex;
	static private bool _renderedFlag;
	
	public int divideScreenWidth = 1;
	public int divideScreenHeight = 1;
	
	static public void BindTexture( GameObject igo )
	{
		if( _cam != null )
		{
			if( !_renderedFlag )
			{
				_cam.targetTexture = _renTex;
				_cam.Render();
				_cam.targetTexture = null;
			}
				
			igo.renderer.material.SetTexture( _texID, _renTex );
			
			_renderedFlag = true;
		}
	}
	
	// Use this for initialization
	void Start () 
	{
		_renderedFlag = false;
		_cam = gameObject.camera;
		
		_texID = Shader.PropertyToID("_GrabTexture");
	
		if( divideScreenWidth < 1 )
			divideScreenWidth = 1;
	
		if( divideScreenHeight < 1 )
			divideScreenHeight = 1;
	
		// Integer division: a 1920-wide screen with divideScreenWidth 2 gives a 960-wide texture.
		_renTex = new RenderTexture( Screen.width / divideScreenWidth, Screen.height / divideScreenHeight, 16, RenderTextureFormat.ARGB32 );
		
		if( divideScreenWidth == 1 && divideScreenHeight == 1 )
			_renTex.filterMode = FilterMode.Point;
		else
			_renTex.filterMode = FilterMode.Bilinear;
	}
	
	void OnRenderObject()
	{
		_renderedFlag = false;
	}
}
