// Stand-in for the Unity engine's Texture, Texture2D and RenderTexture: sizes only, no pixels.
namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
        public FilterMode filterMode;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class RenderTexture : Texture
    {
        /// <summary>
        /// Depth and format are dropped here, while Unity's texture keeps both.
        /// </summary>
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) { this.width = width; this.height = height; }
    }

    public enum RenderTextureFormat { ARGB32 = 0 }

    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
}
