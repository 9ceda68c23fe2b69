// Stand-in for the Unity engine's Camera: renders nothing.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public RenderTexture targetTexture;

        public void Render() { }
    }
}
