// Stand-in for the Unity engine's Renderer, Material and Shader: keeps the material and its textures, draws nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material sharedMaterial;
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
    }

    public class Material : Object
    {
        readonly Dictionary<int, Texture> textures = new Dictionary<int, Texture>();

        public void SetTexture(int nameID, Texture value) { textures[nameID] = value; }
    }

    public static class Shader
    {
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        public static int PropertyToID(string name)
        {
            int id;
            if (!ids.TryGetValue(name, out id)) ids[name] = id = ids.Count + 1;
            return id;
        }
    }
}
