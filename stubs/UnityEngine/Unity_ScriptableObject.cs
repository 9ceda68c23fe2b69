// Stand-in for the Unity engine's ScriptableObject: a data asset base class.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}
