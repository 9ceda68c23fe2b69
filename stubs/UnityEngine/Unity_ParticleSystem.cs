// Stand-in for the Unity engine's ParticleSystem: an emission switch, no particles.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public bool enableEmission = true;
    }
}
