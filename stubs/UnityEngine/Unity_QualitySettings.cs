// Stand-in for the Unity engine's QualitySettings: Unity's default quality levels.
namespace UnityEngine
{
    public static class QualitySettings
    {
        static int level;

        public static string[] names { get { return new[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" }; } }

        public static void SetQualityLevel(int index) { level = index; }
    }
}
