/*
 * This class is used for initiating creation of a new list element
*/
using System.Runtime.CompilerServices;

public class EchoListCallback
{
	public delegate void CreateNewObject();
	
	private CreateNewObject ci;
	
	public bool dynamicAdd;
	
	public event CreateNewObject callback
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			ci += value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			ci -= value;
		}	
	}
	
	/// <summary>
	/// Replaces every handler added through the callback event instead of adding to them.
	/// </summary>
	public void AddCallback( CreateNewObject icallback ) 
	{ 
		ci = icallback;
	}
	
	public void CallCreateNewObject()
	{
		// At least one handler must be registered before this is called.
		ci();
	}
	
}
