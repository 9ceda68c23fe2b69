// Stand-in for the Unity engine's AssetBundle (Unity 4 API) and AssetBundleRequest; the stand-in holds no bundle
// contents (WWW.assetBundle is always null), so every load finds nothing.
using System;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        public Object mainAsset { get { return null; } }

        public Object Load(string name, Type type) { return null; }

        public AssetBundleRequest LoadAsync(string name, Type type) { return new AssetBundleRequest(Load(name, type)); }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; private set; }

        internal AssetBundleRequest(Object asset) { this.asset = asset; }
    }
}
