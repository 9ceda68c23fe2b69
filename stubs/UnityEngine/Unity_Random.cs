// Stand-in for the Unity engine's Random.
namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random rng = new System.Random();

        // min inclusive, max exclusive (max when min >= max)
        public static int Range(int min, int max) { return min < max ? rng.Next(min, max) : min; }
        // both inclusive
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
    }
}
