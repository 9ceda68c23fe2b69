// Stand-in for the Unity engine's Resources: loads text assets from the Resources/ folder beside the program
// (Resources/<path>.txt or .bytes) and ScriptableObject assets kept as JSON text of their public fields
// (Resources/<path>.txt); anything else, or a missing file, gives null.
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly JsonSerializerOptions AssetJson = new JsonSerializerOptions { IncludeFields = true, Converters = { new JsonStringEnumConverter() } };

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (typeof(ScriptableObject).IsAssignableFrom(systemTypeInstance))
            {
                string asset = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
                return File.Exists(asset) ? (Object)JsonSerializer.Deserialize(File.ReadAllText(asset), systemTypeInstance, AssetJson) : null;
            }
            if (!systemTypeInstance.IsAssignableFrom(typeof(TextAsset))) return null;
            foreach (string ext in new[] { ".txt", ".bytes" })
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ext);
                if (File.Exists(file)) return new TextAsset(Path.GetFileName(path), File.ReadAllBytes(file));
            }
            return null;
        }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }
}
