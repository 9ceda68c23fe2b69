// Stand-in for the Unity engine's Application: an Android device on a local network; data folders under the temp dir.
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        static readonly string root = Path.Combine(Path.GetTempPath(), "UnityStandIn");

        public static int targetFrameRate = -1;

        /// <summary>
        /// Fixed to the local network here; Unity reports the device's actual connection.
        /// </summary>
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

        public static string persistentDataPath { get { return Folder("persistent"); } }
        public static string streamingAssetsPath { get { return Folder("StreamingAssets"); } }
        public static string temporaryCachePath { get { return Folder("cache"); } }

        static string Folder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(root, name)).FullName;
        }

        /// <summary>
        /// Only logs here; Unity's Quit closes the running player.
        /// </summary>
        public static void Quit() { Debug.Log("Application.Quit"); }

        public static void LoadLevel(int index) { Debug.Log("Application.LoadLevel " + index); }
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2,
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
    }
}
