// Stand-in for the Unity engine's Physics, LayerMask and RaycastHit: the stand-in has no colliders, so a ray hits nothing.
namespace UnityEngine
{
    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            return false;
        }
    }

    // Only the engine's built-in layers exist here; a project layer name gives no bits, as in Unity for an unknown name.
    public struct LayerMask
    {
        static readonly string[] builtIn = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (string name in layerNames)
            {
                int index = System.Array.IndexOf(builtIn, name);
                if (index >= 0) mask |= 1 << index;
            }
            return mask;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point;
    }
}
